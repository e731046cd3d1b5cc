/*
 * Holds one configuration section of seven numeric settings, each kept as a range field object,
 * and exposes every attribute of those objects through flat pass-through properties that store
 * nothing themselves. The public constructor calls Init, which builds the seven fields with a
 * default, range, user view and transfer order, then sets the section's name, id 10503, label and
 * transfer order 7. A second Init overload rebuilds only the fields whose names appear in a
 * supplied list, and only during a drop operation. SetConstraints and SetupDependencies both work
 * on the compressed-headers field, so Init must run before either.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    /// <summary>
    /// Feature section holding the data protocol configuration fields.
    /// </summary>
    [Serializable()]
    public class DataProtocolConfiguration : AcpBusinessLayer.FeatureSection
    {
        #region Fields

        /// <summary>
        /// This Field Hold the Maximum Number of Non TCP/IP Header Compression Contexts Optional Field.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192;

        /// <summary>
        /// This Field Hold the Maximum Time Allowed for Controlled Channel Access Optional Field.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193;

        /// <summary>
        /// This Field Hold the Maximum Number of TCP/IP Header Compression Contexts Optional Field.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField dataConfigDataWideMaxNumofTCPIPHCContexts_A36194;

        /// <summary>
        /// This Field Hold the Time Source Variation Optional Field.
        /// </summary>
        private AcpBusinessLayer.AcpCustomRangeField dataCfgDataWideTimeSourceVar_A36196;

        /// <summary>
        /// This Field Hold the Maximum Time Between Full Headers Optional Field.
        /// </summary>
        private AcpBusinessLayer.AcpCustomRangeField dataConfigDataWideMaxTimeBetweenFullHeaders_A36200;

        /// <summary>
        /// This Field Hold the Maximum Number of Compressed Headers between Full Headers Optional Field.
        /// </summary>
        private AcpBusinessLayer.AcpCustomRangeField dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205;

        /// <summary>
        /// This Field Hold the Header Size Allowed for Compression Optional Field.
        /// </summary>
        private AcpBusinessLayer.AcpSimpleRangeField dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates DataProtocolConfiguration instance.
        ///
        /// </summary>
        /// <param name="parent">FeatureNode</param>
        public DataProtocolConfiguration(AcpBusinessLayer.FeatureNode parent) : base(parent)
        {
            // The seven field objects are created only by Init, and every accessor below reads
            // through them, so this call must stay in the constructor. The serialization
            // constructor further down does not make it.
            this.Init();
        }

        /// <summary>
        /// Constructor that is used to create clones.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected DataProtocolConfiguration(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Initializes the AcpObject.
        /// </summary>
        public override void Init()
        {
            // The name string passed here has to match, character for character, the string the
            // drop-path Init overload looks for in its producer list. If it is renamed in only one
            // place, that field is no longer rebuilt on the drop path. This call also passes 0 and
            // 16 after the resource, which the drop path leaves out.
            this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192 = new AcpBusinessLayer.AcpSimpleRangeField(8, this, "DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192", CommonResources.AcgResources.ID_MAXPOFNONTCPIPHEADERCOMPRESSIONCONTEXTS, 0, 16);
            // Only the service provider view is set for this field. A36194 is the one field in the
            // section that also adds the expert flag.
            this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ServiceProvider;
            // The seven fields use transfer orders 17 to 23, each value once: A36192 17, A36194
            // 18, A36205 19, A36206 20, A36200 21, A36193 22, A36196 23. The order of statements
            // in Init does not follow these numbers.
            this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.DataTransferOrder = 17;
            // Every one of the seven fields gets ShowHexValue false, both here and on the drop
            // path.
            this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.ShowHexValue = false;
            // The default is 1200 and the trailing range arguments are 0 and 65535, where 65535 is
            // 2^16 − 1. The default therefore sits well inside the range.
            this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193 = new AcpBusinessLayer.AcpSimpleRangeField(1200, this, "DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193", CommonResources.AcgResources.ID_MAXSETUPTIMEFORCONTROLLEDCHANNELACCESSMSEC, 0, 65535);
            this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ServiceProvider;
            this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.DataTransferOrder = 22;
            this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.ShowHexValue = false;
            // The default of 0 is equal to the lower bound passed here, and the upper bound is
            // 255.
            this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194 = new AcpBusinessLayer.AcpSimpleRangeField(0, this, "DataConfigDataWideMaxNumofTCPIPHCContexts_A36194", CommonResources.AcgResources.ID_MAXPOFTCPIPHEADERCOMPRESSIONCONTEXTS, 0, 255);
            // The view values are combined with a bitwise OR, so the enum is used as a set of
            // flags. This field appears in both the service provider view and the expert view.
            this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ServiceProvider | SeldeTro.DifferentiatedUserViewType.Expert;
            this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.DataTransferOrder = 18;
            this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.ShowHexValue = false;
            // This is the first of three custom range fields, and each takes a seventh numeric
            // argument that simple range fields do not get. Here that argument is 2. The numbers
            // fit together: 268 = 134 × 2, and the default 134 is exactly the midpoint of 0 to
            // 268.
            this.dataCfgDataWideTimeSourceVar_A36196 = new AcpBusinessLayer.AcpCustomRangeField(134, this, "DataCfgDataWideTimeSourceVar_A36196", CommonResources.AcgResources.ID_TIMESOURCEVARIATIONMICROSLOTS, 0, 268, 2);
            this.dataCfgDataWideTimeSourceVar_A36196.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ServiceProvider;
            this.dataCfgDataWideTimeSourceVar_A36196.DataTransferOrder = 23;
            this.dataCfgDataWideTimeSourceVar_A36196.ShowHexValue = false;
            // The seventh argument is 5. Both the default and the upper bound are multiples of it:
            // 600 = 120 × 5 and 1275 = 255 × 5.
            this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200 = new AcpBusinessLayer.AcpCustomRangeField(600, this, "DataConfigDataWideMaxTimeBetweenFullHeaders_A36200", CommonResources.AcgResources.ID_MAXTIMEBETWEENFULLHEADERSSEC, 0, 1275, 5);
            this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ServiceProvider;
            this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.DataTransferOrder = 21;
            this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.ShowHexValue = false;
            // The seventh argument is 16. The upper bound 4080 = 255 × 16, following the same
            // 255-times pattern as A36200, and the default is 16 = 1 × 16. SetConstraints and
            // SetupDependencies later attach behaviour to this object only.
            this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205 = new AcpBusinessLayer.AcpCustomRangeField(16, this, "DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205", CommonResources.AcgResources.ID_MAXPOFCOMPRESSEDHEADERSBETWEENFULLHEADERS, 0, 4080, 16);
            this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ServiceProvider;
            this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.DataTransferOrder = 19;
            this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.ShowHexValue = false;
            // This is the only field of the seven whose lower bound is not 0. Both its default and
            // its minimum are 60, and the upper bound is 255.
            this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206 = new AcpBusinessLayer.AcpSimpleRangeField(60, this, "DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206", CommonResources.AcgResources.ID_MAXHEADERSIZEALLOWEDFORCOMPRESSIONBYTES, 60, 255);
            this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ServiceProvider;
            this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.DataTransferOrder = 20;
            this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.ShowHexValue = false;
            // The section identity is set after the fields. The same four assignments are repeated
            // at the end of the drop-path overload, so the two copies of the name, id, label and
            // order have to be changed together.
            this.FeatureSectionName = "Data Protocol Configuration";
            // Id 10503 is this section's number. RefRadioInformation below finds another feature
            // by a number of the same kind, 2049.
            this.Id = 10503;
            this.UIName = CommonResources.AcgResources.ID_DATAPROTOCOLCONFIGURATION;
            // The section's transfer order of 7 is separate from the field orders 17 to 23 set
            // above.
            this.DataTransferOrder = 7;
        }

        /// <summary>
        /// Initializes the AcpObject.
        /// </summary>
        public override void Init(System.Collections.Generic.List<string> producerFields)
        {
            // Both conditions must hold before any field is touched. If the list is null or no
            // drop is under way, the whole block is skipped and only the section identity at the
            // end is set, so every field keeps whatever object it referenced before.
            if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
            {
                // Store parameter IDs into cache for dirty check when drop this feature.
                if (producerFields.Contains("DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192"))
                {
                    // This call uses the four-argument constructor and does not pass the 0 and 16
                    // that Init() supplies. The view, transfer order and hex flag are copied from
                    // Init() unchanged. Any earlier reference to the old field object still points
                    // to that old object after this replacement.
                    this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192 = new AcpBusinessLayer.AcpSimpleRangeField(8, this, "DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192", CommonResources.AcgResources.ID_MAXPOFNONTCPIPHEADERCOMPRESSIONCONTEXTS); this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ServiceProvider;
                    this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.DataTransferOrder = 17;
                    this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.ShowHexValue = false;
                }
                // Each check is independent, and List.Contains compares case-sensitively by
                // ordinal. For example, a list holding only "DataCfgDataWideTimeSourceVar_A36196"
                // rebuilds that one field and leaves the other six alone. Duplicate entries have
                // no extra effect.
                if (producerFields.Contains("DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193"))
                {
                    this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193 = new AcpBusinessLayer.AcpSimpleRangeField(1200, this, "DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193", CommonResources.AcgResources.ID_MAXSETUPTIMEFORCONTROLLEDCHANNELACCESSMSEC); this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ServiceProvider;
                    this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.DataTransferOrder = 22;
                    this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.ShowHexValue = false;
                }
                // On this path the field is rebuilt with 0 as its only number, and no range bounds
                // are given here.
                if (producerFields.Contains("DataConfigDataWideMaxNumofTCPIPHCContexts_A36194"))
                {
                    // The combined service provider and expert view from Init() is kept, so this
                    // field appears in the same views on both paths.
                    this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194 = new AcpBusinessLayer.AcpSimpleRangeField(0, this, "DataConfigDataWideMaxNumofTCPIPHCContexts_A36194", CommonResources.AcgResources.ID_MAXPOFTCPIPHEADERCOMPRESSIONCONTEXTS); this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ServiceProvider | SeldeTro.DifferentiatedUserViewType.Expert;
                    this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.DataTransferOrder = 18;
                    this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.ShowHexValue = false;
                }
                // If the name is missing from the list, the time source field is not recreated and
                // keeps its previous object.
                if (producerFields.Contains("DataCfgDataWideTimeSourceVar_A36196"))
                {
                    // This custom range field is built without min, max or the seventh argument 2
                    // that Init() passes. Anything that depends on those arguments is not supplied
                    // on this path.
                    this.dataCfgDataWideTimeSourceVar_A36196 = new AcpBusinessLayer.AcpCustomRangeField(134, this, "DataCfgDataWideTimeSourceVar_A36196", CommonResources.AcgResources.ID_TIMESOURCEVARIATIONMICROSLOTS); this.dataCfgDataWideTimeSourceVar_A36196.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ServiceProvider;
                    this.dataCfgDataWideTimeSourceVar_A36196.DataTransferOrder = 23;
                    this.dataCfgDataWideTimeSourceVar_A36196.ShowHexValue = false;
                }
                // The check uses the same exact name string that Init() gives the field's
                // constructor.
                if (producerFields.Contains("DataConfigDataWideMaxTimeBetweenFullHeaders_A36200"))
                {
                    // Only the default of 600 is passed here; the 0, 1275 and 5 from Init() are
                    // dropped.
                    this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200 = new AcpBusinessLayer.AcpCustomRangeField(600, this, "DataConfigDataWideMaxTimeBetweenFullHeaders_A36200", CommonResources.AcgResources.ID_MAXTIMEBETWEENFULLHEADERSSEC); this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ServiceProvider;
                    this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.DataTransferOrder = 21;
                    this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.ShowHexValue = false;
                }
                // If this field is replaced, the dependent that SetupDependencies registered
                // earlier is still the previous object, and the IsValid rule set by SetConstraints
                // is not on the new object unless SetConstraints runs again.
                if (producerFields.Contains("DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205"))
                {
                    // Only the default of 16 is passed here; the 0, 4080 and 16 from Init() are
                    // dropped.
                    this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205 = new AcpBusinessLayer.AcpCustomRangeField(16, this, "DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205", CommonResources.AcgResources.ID_MAXPOFCOMPRESSEDHEADERSBETWEENFULLHEADERS); this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ServiceProvider;
                    this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.DataTransferOrder = 19;
                    this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.ShowHexValue = false;
                }
                // This is the last of the seven name checks, and its order relative to the others
                // does not matter because each check stands alone.
                if (producerFields.Contains("DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206"))
                {
                    // The lower bound of 60 from Init() is not passed here, only the default of
                    // 60.
                    this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206 = new AcpBusinessLayer.AcpSimpleRangeField(60, this, "DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206", CommonResources.AcgResources.ID_MAXHEADERSIZEALLOWEDFORCOMPRESSIONBYTES); this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.ServiceProvider;
                    this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.DataTransferOrder = 20;
                    this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.ShowHexValue = false;
                }
            }
            // These assignments run unconditionally, even when the list is null or no drop is
            // under way, so the section identity is always set whichever overload is called.
            this.FeatureSectionName = "Data Protocol Configuration";
            this.Id = 10503;
            this.UIName = CommonResources.AcgResources.ID_DATAPROTOCOLCONFIGURATION;
            this.DataTransferOrder = 7;
        }

        /// <summary>
        /// Populates the reference fields on this feature.
        /// </summary>
        public override void PopulateReferences()
        {
        }

        /// <summary>
        /// Drops the reference fields on this feature.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Set the constraints on this feature.
        /// </summary>
        public override void SetConstraints()
        {
            // This is the only field given an IsValid rule. Because the rule is assigned, not
            // added, calling this method again replaces it rather than stacking a second rule. The
            // field must already exist, so Init has to run first.
            this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.IsValid = DataWideConstraints.ConZeroIsInvalidForNonEnhData;
        }

        /// <summary>
        /// Setups dependent objects on fields on this feature.
        /// </summary>
        public override void SetupDependencies()
        {
            // Dependency to notify dependent objects of the change in the Expert/EnhancedDataOperation field.
            this.RefRadioInformation.Labtool.EnhancedDataOperation_42024.AddDependentObject(this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Access to the HasDiffs state of this feature section.
        /// </summary>
        public bool HasDiffs
        {
            // The section-level diff flag is read-only here, so nothing outside the base types can
            // clear it through this property.
            get
            {
                return base._HasDiffs;
            }
        }

        /// <summary>
        /// Access to field DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192Value in core.
        /// </summary>
        /// <seealso cref="CoreFeatures.RadioInformation.RadioInformation"/>
        /// <seealso cref="AcpBusinessLayer.AcpFieldBase"/>
        public int DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192Value
        {
            get
            {
                // The value is read from the field object on every call and no copy is kept, so it
                // always shows the field's current state.
                return this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.Value;
            }
            set
            {
                // The value is forwarded unchanged, and nothing in this setter compares it with
                // the 0 and 16 passed in Init. Any range handling belongs to the field object.
                this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.Value = value;
            }
        }
        /// <summary>
        /// Implementation access to DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192 for UI.
        /// This name comes from NestedClass name DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192Record derived from the UIName.
        /// </summary>
        public AcpBusinessLayer.AcpSimpleRangeField DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192
        {
            get
            {
                // This returns the live field object, not a copy, so callers who change its
                // members change this section directly.
                return this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192's UIValue
        /// </summary>
        public string DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192_UIValue
        {
            get
            {
                // The text form of the value is passed through, and any parsing or formatting is
                // done by the field object.
                return this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.UIValue;
            }
            set
            {
                this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.UIValue = value;
            }
        }
        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192's Min
        /// </summary>
        internal int DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192Min
        {
            get
            {
                // Init() gives a lower bound of 0 for this field, while the drop-path rebuild
                // passes no bounds.
                return this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.Min;
            }
            set
            {
                // This overwrites the field's Min at run time. Nothing here keeps Min at or below
                // Max, so a caller changing both has to keep them in order.
                this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.Min = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192's Max
        /// </summary>
        internal int DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192Max
        {
            get
            {
                // This reads the upper bound, which is 16 when the field was built by Init().
                return this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.Max;
            }
            set
            {
                this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.Max = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192's StepSize
        /// </summary>
        internal int DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192Step
        {
            get
            {
                // Init passes this simple range field no seventh argument, unlike the three custom
                // range fields, so any StepSize comes from the field object itself.
                return this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.StepSize;
            }
            set
            {
                this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.StepSize = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192's Applicable
        /// </summary>
        public bool DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192_Applicable
        {
            get
            {
                // The Applicable flag is forwarded both ways with no extra logic, like Visible and
                // Editable below.
                return this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.Applicable;
            }
            set
            {
                this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.Applicable = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192's Valid
        /// </summary>
        public bool DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192_Valid
        {
            get
            {
                // This Valid flag belongs to the field object; the section computes nothing here.
                return this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.Valid;
            }
            set
            {
                this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.Valid = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192's Visible
        /// </summary>
        public bool DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192_Visible
        {
            get
            {
                return this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.Visible;
            }
            set
            {
                this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.Visible = value;
            }
        }
        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192's Editable
        /// </summary>
        public bool DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192_Editable
        {
            get
            {
                return this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.Editable;
            }
            set
            {
                this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.Editable = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192's UILabel
        /// </summary>
        internal string DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192_UILabel
        {
            get
            {
                // The label is read from the field's UIName, which Init takes from the resource
                // ID_MAXPOFNONTCPIPHEADERCOMPRESSIONCONTEXTS. The property name and the member it
                // reads differ.
                return this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.UIName;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192's HiddenStatic
        /// </summary>
        internal bool DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192_HiddenStatic
        {
            get
            {
                // HiddenStatic and HiddenDynamic below are separate flags on the field object,
                // both internal and both read-write here.
                return this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.HiddenStatic;
            }
            set
            {
                this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192's HiddenDynamic
        /// </summary>
        internal bool DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192_HiddenDynamic
        {
            get
            {
                return this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.HiddenDynamic;
            }
            set
            {
                this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192's HasDiffs
        /// </summary>
        public bool DataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192_HasDiffs
        {
            get
            {
                // This reads the field's own _HasDiffs. Since there is no setter, the flag cannot
                // be changed through this section.
                return this.dataConfigDataWideMaxNumofNonTCPIPHCContexts_A36192._HasDiffs;
            }
        }
        /// <summary>
        /// Access to field DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193Value in core.
        /// </summary>
        /// <seealso cref="CoreFeatures.RadioInformation.RadioInformation"/>
        /// <seealso cref="AcpBusinessLayer.AcpFieldBase"/>
        public int DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193Value
        {
            get
            {
                // Init gives this field a default of 1200 within 0 to 65535; the drop path
                // supplies only the 1200.
                return this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.Value;
            }
            set
            {
                // The setter forwards the value directly with no clamping to the 65535 upper bound
                // from Init.
                this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.Value = value;
            }
        }
        /// <summary>
        /// Implementation access to DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193 for UI.
        /// This name comes from NestedClass name DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193Record derived from the UIName.
        /// </summary>
        public AcpBusinessLayer.AcpSimpleRangeField DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193
        {
            get
            {
                // This is the same object that Init assigns, or that a later drop-path call
                // replaces.
                return this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193's UIValue
        /// </summary>
        public string DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193_UIValue
        {
            get
            {
                return this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.UIValue;
            }
            set
            {
                this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.UIValue = value;
            }
        }
        /// <summary>
        /// Access to attribute DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193's Min
        /// </summary>
        internal int DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193Min
        {
            get
            {
                // The lower bound is 0 after Init().
                return this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.Min;
            }
            set
            {
                this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.Min = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193's Max
        /// </summary>
        internal int DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193Max
        {
            get
            {
                // The upper bound is 65535 after Init(); writing through the internal setter
                // replaces it for this field only.
                return this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.Max;
            }
            set
            {
                this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.Max = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193's StepSize
        /// </summary>
        internal int DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193Step
        {
            get
            {
                // No step argument is passed to this simple range field by either Init overload.
                return this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.StepSize;
            }
            set
            {
                this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.StepSize = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193's Applicable
        /// </summary>
        public bool DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193_Applicable
        {
            get
            {
                return this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.Applicable;
            }
            set
            {
                this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.Applicable = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193's Valid
        /// </summary>
        public bool DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193_Valid
        {
            get
            {
                // The Valid flag is forwarded as is. No constraint is assigned to this field in
                // SetConstraints.
                return this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.Valid;
            }
            set
            {
                this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.Valid = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193's Visible
        /// </summary>
        public bool DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193_Visible
        {
            get
            {
                return this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.Visible;
            }
            set
            {
                this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.Visible = value;
            }
        }
        /// <summary>
        /// Access to attribute DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193's Editable
        /// </summary>
        public bool DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193_Editable
        {
            get
            {
                return this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.Editable;
            }
            set
            {
                this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.Editable = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193's UILabel
        /// </summary>
        internal string DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193_UILabel
        {
            get
            {
                // The label comes from the field's UIName, set from
                // ID_MAXSETUPTIMEFORCONTROLLEDCHANNELACCESSMSEC.
                return this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.UIName;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193's HiddenStatic
        /// </summary>
        internal bool DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193_HiddenStatic
        {
            get
            {
                return this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.HiddenStatic;
            }
            set
            {
                this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193's HiddenDynamic
        /// </summary>
        internal bool DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193_HiddenDynamic
        {
            get
            {
                return this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.HiddenDynamic;
            }
            set
            {
                this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193's HasDiffs
        /// </summary>
        public bool DataCfgDataWideMaxSetupTimeAllowedforCCA_A36193_HasDiffs
        {
            get
            {
                // This is the field-level diff flag, separate from the section-level HasDiffs
                // above.
                return this.dataCfgDataWideMaxSetupTimeAllowedforCCA_A36193._HasDiffs;
            }
        }
        /// <summary>
        /// Access to field DataConfigDataWideMaxNumofTCPIPHCContexts_A36194Value in core.
        /// </summary>
        /// <seealso cref="CoreFeatures.RadioInformation.RadioInformation"/>
        /// <seealso cref="AcpBusinessLayer.AcpFieldBase"/>
        public int DataConfigDataWideMaxNumofTCPIPHCContexts_A36194Value
        {
            get
            {
                // Init gives a default of 0, which is also this field's lower bound, with 255 as
                // the upper bound.
                return this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.Value;
            }
            set
            {
                // The value goes straight to the field object, with no check here against 0 to
                // 255.
                this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.Value = value;
            }
        }
        /// <summary>
        /// Implementation access to DataConfigDataWideMaxNumofTCPIPHCContexts_A36194 for UI.
        /// This name comes from NestedClass name DataConfigDataWideMaxNumofTCPIPHCContexts_A36194Record derived from the UIName.
        /// </summary>
        public AcpBusinessLayer.AcpSimpleRangeField DataConfigDataWideMaxNumofTCPIPHCContexts_A36194
        {
            get
            {
                // This returns the live field object. If the drop-path Init replaces it,
                // references taken earlier keep the old object.
                return this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofTCPIPHCContexts_A36194's UIValue
        /// </summary>
        public string DataConfigDataWideMaxNumofTCPIPHCContexts_A36194_UIValue
        {
            get
            {
                return this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.UIValue;
            }
            set
            {
                this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.UIValue = value;
            }
        }
        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofTCPIPHCContexts_A36194's Min
        /// </summary>
        internal int DataConfigDataWideMaxNumofTCPIPHCContexts_A36194Min
        {
            get
            {
                return this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.Min;
            }
            set
            {
                this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.Min = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofTCPIPHCContexts_A36194's Max
        /// </summary>
        internal int DataConfigDataWideMaxNumofTCPIPHCContexts_A36194Max
        {
            get
            {
                return this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.Max;
            }
            set
            {
                this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.Max = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofTCPIPHCContexts_A36194's StepSize
        /// </summary>
        internal int DataConfigDataWideMaxNumofTCPIPHCContexts_A36194Step
        {
            get
            {
                return this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.StepSize;
            }
            set
            {
                this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.StepSize = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofTCPIPHCContexts_A36194's Applicable
        /// </summary>
        public bool DataConfigDataWideMaxNumofTCPIPHCContexts_A36194_Applicable
        {
            get
            {
                // This is a plain pass-through of the field's Applicable flag.
                return this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.Applicable;
            }
            set
            {
                this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.Applicable = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofTCPIPHCContexts_A36194's Valid
        /// </summary>
        public bool DataConfigDataWideMaxNumofTCPIPHCContexts_A36194_Valid
        {
            get
            {
                return this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.Valid;
            }
            set
            {
                this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.Valid = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofTCPIPHCContexts_A36194's Visible
        /// </summary>
        public bool DataConfigDataWideMaxNumofTCPIPHCContexts_A36194_Visible
        {
            get
            {
                // Visible is a flag on the field itself. Which views the field belongs to was
                // fixed separately in Init, where this is the one field with both service provider
                // and expert set.
                return this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.Visible;
            }
            set
            {
                this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.Visible = value;
            }
        }
        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofTCPIPHCContexts_A36194's Editable
        /// </summary>
        public bool DataConfigDataWideMaxNumofTCPIPHCContexts_A36194_Editable
        {
            get
            {
                // The Editable flag is forwarded in both directions.
                return this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.Editable;
            }
            set
            {
                this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.Editable = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofTCPIPHCContexts_A36194's UILabel
        /// </summary>
        internal string DataConfigDataWideMaxNumofTCPIPHCContexts_A36194_UILabel
        {
            get
            {
                // The label is read from UIName, set from ID_MAXPOFTCPIPHEADERCOMPRESSIONCONTEXTS.
                return this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.UIName;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofTCPIPHCContexts_A36194's HiddenStatic
        /// </summary>
        internal bool DataConfigDataWideMaxNumofTCPIPHCContexts_A36194_HiddenStatic
        {
            get
            {
                return this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.HiddenStatic;
            }
            set
            {
                this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofTCPIPHCContexts_A36194's HiddenDynamic
        /// </summary>
        internal bool DataConfigDataWideMaxNumofTCPIPHCContexts_A36194_HiddenDynamic
        {
            get
            {
                return this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.HiddenDynamic;
            }
            set
            {
                this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumofTCPIPHCContexts_A36194's HasDiffs
        /// </summary>
        public bool DataConfigDataWideMaxNumofTCPIPHCContexts_A36194_HasDiffs
        {
            get
            {
                // This reads the field's _HasDiffs directly, and there is no setter.
                return this.dataConfigDataWideMaxNumofTCPIPHCContexts_A36194._HasDiffs;
            }
        }
        /// <summary>
        /// Access to field DataCfgDataWideTimeSourceVar_A36196Value in core.
        /// </summary>
        /// <seealso cref="CoreFeatures.RadioInformation.RadioInformation"/>
        /// <seealso cref="AcpBusinessLayer.AcpFieldBase"/>
        public int DataCfgDataWideTimeSourceVar_A36196Value
        {
            get
            {
                // Value is a plain int even for this custom range field. After Init() it starts at
                // 134, the midpoint of 0 to 268.
                return this.dataCfgDataWideTimeSourceVar_A36196.Value;
            }
            set
            {
                // The integer is forwarded unchanged, and nothing here rounds it to a multiple of
                // the seventh argument 2.
                this.dataCfgDataWideTimeSourceVar_A36196.Value = value;
            }
        }
        /// <summary>
        /// Implementation access to DataCfgDataWideTimeSourceVar_A36196 for UI.
        /// This name comes from NestedClass name DataCfgDataWideTimeSourceVar_A36196Record derived from the UIName.
        /// </summary>
        public AcpBusinessLayer.AcpCustomRangeField DataCfgDataWideTimeSourceVar_A36196
        {
            get
            {
                // The declared type is AcpCustomRangeField, matching the seven-argument object
                // built in Init().
                return this.dataCfgDataWideTimeSourceVar_A36196;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideTimeSourceVar_A36196's UIValue
        /// </summary>
        public string DataCfgDataWideTimeSourceVar_A36196_UIValue
        {
            get
            {
                return this.dataCfgDataWideTimeSourceVar_A36196.UIValue;
            }
            set
            {
                this.dataCfgDataWideTimeSourceVar_A36196.UIValue = value;
            }
        }
        /// <summary>
        /// Access to attribute DataCfgDataWideTimeSourceVar_A36196's Min
        /// </summary>
        internal int DataCfgDataWideTimeSourceVar_A36196Min
        {
            get
            {
                // The lower bound is 0 after Init().
                return this.dataCfgDataWideTimeSourceVar_A36196.Min;
            }
            set
            {
                this.dataCfgDataWideTimeSourceVar_A36196.Min = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideTimeSourceVar_A36196's Max
        /// </summary>
        internal int DataCfgDataWideTimeSourceVar_A36196Max
        {
            get
            {
                // The upper bound is 268 after Init(), which is 134 × 2.
                return this.dataCfgDataWideTimeSourceVar_A36196.Max;
            }
            set
            {
                this.dataCfgDataWideTimeSourceVar_A36196.Max = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideTimeSourceVar_A36196's StepSize
        /// </summary>
        internal int DataCfgDataWideTimeSourceVar_A36196Step
        {
            get
            {
                // Init() passes the seventh argument 2, and the drop path passes none. Which
                // overload built the field therefore decides what the field object was given.
                return this.dataCfgDataWideTimeSourceVar_A36196.StepSize;
            }
            set
            {
                this.dataCfgDataWideTimeSourceVar_A36196.StepSize = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideTimeSourceVar_A36196's Applicable
        /// </summary>
        public bool DataCfgDataWideTimeSourceVar_A36196_Applicable
        {
            get
            {
                return this.dataCfgDataWideTimeSourceVar_A36196.Applicable;
            }
            set
            {
                this.dataCfgDataWideTimeSourceVar_A36196.Applicable = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideTimeSourceVar_A36196's Valid
        /// </summary>
        public bool DataCfgDataWideTimeSourceVar_A36196_Valid
        {
            get
            {
                // The field's Valid flag is read without any section-level computation.
                return this.dataCfgDataWideTimeSourceVar_A36196.Valid;
            }
            set
            {
                this.dataCfgDataWideTimeSourceVar_A36196.Valid = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideTimeSourceVar_A36196's Visible
        /// </summary>
        public bool DataCfgDataWideTimeSourceVar_A36196_Visible
        {
            get
            {
                return this.dataCfgDataWideTimeSourceVar_A36196.Visible;
            }
            set
            {
                this.dataCfgDataWideTimeSourceVar_A36196.Visible = value;
            }
        }
        /// <summary>
        /// Access to attribute DataCfgDataWideTimeSourceVar_A36196's Editable
        /// </summary>
        public bool DataCfgDataWideTimeSourceVar_A36196_Editable
        {
            get
            {
                return this.dataCfgDataWideTimeSourceVar_A36196.Editable;
            }
            set
            {
                this.dataCfgDataWideTimeSourceVar_A36196.Editable = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideTimeSourceVar_A36196's UILabel
        /// </summary>
        internal string DataCfgDataWideTimeSourceVar_A36196_UILabel
        {
            get
            {
                // The label is read from UIName, set from ID_TIMESOURCEVARIATIONMICROSLOTS.
                return this.dataCfgDataWideTimeSourceVar_A36196.UIName;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideTimeSourceVar_A36196's HiddenStatic
        /// </summary>
        internal bool DataCfgDataWideTimeSourceVar_A36196_HiddenStatic
        {
            get
            {
                return this.dataCfgDataWideTimeSourceVar_A36196.HiddenStatic;
            }
            set
            {
                this.dataCfgDataWideTimeSourceVar_A36196.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideTimeSourceVar_A36196's HiddenDynamic
        /// </summary>
        internal bool DataCfgDataWideTimeSourceVar_A36196_HiddenDynamic
        {
            get
            {
                return this.dataCfgDataWideTimeSourceVar_A36196.HiddenDynamic;
            }
            set
            {
                this.dataCfgDataWideTimeSourceVar_A36196.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Access to attribute DataCfgDataWideTimeSourceVar_A36196's HasDiffs
        /// </summary>
        public bool DataCfgDataWideTimeSourceVar_A36196_HasDiffs
        {
            get
            {
                // This is the field-level diff flag, read-only here.
                return this.dataCfgDataWideTimeSourceVar_A36196._HasDiffs;
            }
        }
        /// <summary>
        /// Access to field DataConfigDataWideMaxTimeBetweenFullHeaders_A36200Value in core.
        /// </summary>
        /// <seealso cref="CoreFeatures.RadioInformation.RadioInformation"/>
        /// <seealso cref="AcpBusinessLayer.AcpFieldBase"/>
        public int DataConfigDataWideMaxTimeBetweenFullHeaders_A36200Value
        {
            get
            {
                // After Init() the default is 600 within 0 to 1275, and both 600 and 1275 are
                // multiples of the seventh argument 5.
                return this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.Value;
            }
            set
            {
                // The value is forwarded as is; nothing here checks that it is a multiple of 5.
                this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.Value = value;
            }
        }
        /// <summary>
        /// Implementation access to DataConfigDataWideMaxTimeBetweenFullHeaders_A36200 for UI.
        /// This name comes from NestedClass name DataConfigDataWideMaxTimeBetweenFullHeaders_A36200Record derived from the UIName.
        /// </summary>
        public AcpBusinessLayer.AcpCustomRangeField DataConfigDataWideMaxTimeBetweenFullHeaders_A36200
        {
            get
            {
                // This returns the live custom range field object rather than a copy.
                return this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxTimeBetweenFullHeaders_A36200's UIValue
        /// </summary>
        public string DataConfigDataWideMaxTimeBetweenFullHeaders_A36200_UIValue
        {
            get
            {
                return this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.UIValue;
            }
            set
            {
                this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.UIValue = value;
            }
        }
        /// <summary>
        /// Access to attribute DataConfigDataWideMaxTimeBetweenFullHeaders_A36200's Min
        /// </summary>
        internal int DataConfigDataWideMaxTimeBetweenFullHeaders_A36200Min
        {
            get
            {
                // The lower bound is 0 after Init().
                return this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.Min;
            }
            set
            {
                this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.Min = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxTimeBetweenFullHeaders_A36200's Max
        /// </summary>
        internal int DataConfigDataWideMaxTimeBetweenFullHeaders_A36200Max
        {
            get
            {
                // The upper bound is 1275, which is 255 × 5, after Init(). Writing here replaces
                // it for this field only.
                return this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.Max;
            }
            set
            {
                this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.Max = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxTimeBetweenFullHeaders_A36200's StepSize
        /// </summary>
        internal int DataConfigDataWideMaxTimeBetweenFullHeaders_A36200Step
        {
            get
            {
                // Init() supplies 5 as the seventh argument to this field, but the drop-path
                // rebuild does not.
                return this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.StepSize;
            }
            set
            {
                this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.StepSize = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxTimeBetweenFullHeaders_A36200's Applicable
        /// </summary>
        public bool DataConfigDataWideMaxTimeBetweenFullHeaders_A36200_Applicable
        {
            get
            {
                return this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.Applicable;
            }
            set
            {
                this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.Applicable = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxTimeBetweenFullHeaders_A36200's Valid
        /// </summary>
        public bool DataConfigDataWideMaxTimeBetweenFullHeaders_A36200_Valid
        {
            get
            {
                // Valid is forwarded as is, and no IsValid rule is assigned to this field.
                return this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.Valid;
            }
            set
            {
                this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.Valid = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxTimeBetweenFullHeaders_A36200's Visible
        /// </summary>
        public bool DataConfigDataWideMaxTimeBetweenFullHeaders_A36200_Visible
        {
            get
            {
                return this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.Visible;
            }
            set
            {
                this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.Visible = value;
            }
        }
        /// <summary>
        /// Access to attribute DataConfigDataWideMaxTimeBetweenFullHeaders_A36200's Editable
        /// </summary>
        public bool DataConfigDataWideMaxTimeBetweenFullHeaders_A36200_Editable
        {
            get
            {
                return this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.Editable;
            }
            set
            {
                this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.Editable = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxTimeBetweenFullHeaders_A36200's UILabel
        /// </summary>
        internal string DataConfigDataWideMaxTimeBetweenFullHeaders_A36200_UILabel
        {
            get
            {
                // The label comes from UIName, set from ID_MAXTIMEBETWEENFULLHEADERSSEC.
                return this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.UIName;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxTimeBetweenFullHeaders_A36200's HiddenStatic
        /// </summary>
        internal bool DataConfigDataWideMaxTimeBetweenFullHeaders_A36200_HiddenStatic
        {
            get
            {
                return this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.HiddenStatic;
            }
            set
            {
                this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxTimeBetweenFullHeaders_A36200's HiddenDynamic
        /// </summary>
        internal bool DataConfigDataWideMaxTimeBetweenFullHeaders_A36200_HiddenDynamic
        {
            get
            {
                return this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.HiddenDynamic;
            }
            set
            {
                this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxTimeBetweenFullHeaders_A36200's HasDiffs
        /// </summary>
        public bool DataConfigDataWideMaxTimeBetweenFullHeaders_A36200_HasDiffs
        {
            get
            {
                // This reads the field's _HasDiffs and cannot change it.
                return this.dataConfigDataWideMaxTimeBetweenFullHeaders_A36200._HasDiffs;
            }
        }
        /// <summary>
        /// Access to field DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205Value in core.
        /// </summary>
        /// <seealso cref="CoreFeatures.RadioInformation.RadioInformation"/>
        /// <seealso cref="AcpBusinessLayer.AcpFieldBase"/>
        public int DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205Value
        {
            get
            {
                // After Init() the default is 16 within 0 to 4080, and the seventh argument is 16,
                // so 4080 = 255 × 16 and the default is 1 × 16.
                return this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.Value;
            }
            set
            {
                // This is the only field with an IsValid rule, from SetConstraints, and a
                // registered dependency on EnhancedDataOperation_42024, from SetupDependencies.
                // This setter itself just forwards the value.
                this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.Value = value;
            }
        }
        /// <summary>
        /// Implementation access to DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205 for UI.
        /// This name comes from NestedClass name DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205Record derived from the UIName.
        /// </summary>
        public AcpBusinessLayer.AcpCustomRangeField DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205
        {
            get
            {
                // This is the same object passed to AddDependentObject in SetupDependencies, so
                // replacing it on the drop path leaves the old object registered.
                return this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205's UIValue
        /// </summary>
        public string DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205_UIValue
        {
            get
            {
                return this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.UIValue;
            }
            set
            {
                this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.UIValue = value;
            }
        }
        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205's Min
        /// </summary>
        internal int DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205Min
        {
            get
            {
                // The lower bound is 0 after Init(); values at this bound are subject to the
                // field's IsValid rule.
                return this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.Min;
            }
            set
            {
                this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.Min = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205's Max
        /// </summary>
        internal int DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205Max
        {
            get
            {
                // The upper bound is 4080 after Init().
                return this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.Max;
            }
            set
            {
                this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.Max = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205's StepSize
        /// </summary>
        internal int DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205Step
        {
            get
            {
                // The seventh argument 16 is given only by Init(), not by the drop-path rebuild.
                return this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.StepSize;
            }
            set
            {
                this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.StepSize = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205's Applicable
        /// </summary>
        public bool DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205_Applicable
        {
            get
            {
                // Applicable is forwarded both ways.
                return this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.Applicable;
            }
            set
            {
                this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.Applicable = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205's Valid
        /// </summary>
        public bool DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205_Valid
        {
            get
            {
                // Valid is a separate member from the IsValid rule assigned in SetConstraints, and
                // this accessor reads and writes only Valid.
                return this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.Valid;
            }
            set
            {
                this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.Valid = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205's Visible
        /// </summary>
        public bool DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205_Visible
        {
            get
            {
                return this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.Visible;
            }
            set
            {
                this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.Visible = value;
            }
        }
        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205's Editable
        /// </summary>
        public bool DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205_Editable
        {
            get
            {
                return this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.Editable;
            }
            set
            {
                this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.Editable = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205's UILabel
        /// </summary>
        internal string DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205_UILabel
        {
            get
            {
                // The label comes from UIName, set from
                // ID_MAXPOFCOMPRESSEDHEADERSBETWEENFULLHEADERS.
                return this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.UIName;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205's HiddenStatic
        /// </summary>
        internal bool DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205_HiddenStatic
        {
            get
            {
                return this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.HiddenStatic;
            }
            set
            {
                this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205's HiddenDynamic
        /// </summary>
        internal bool DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205_HiddenDynamic
        {
            get
            {
                return this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.HiddenDynamic;
            }
            set
            {
                this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205's HasDiffs
        /// </summary>
        public bool DataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205_HasDiffs
        {
            get
            {
                // This is the field-level diff flag, read-only here.
                return this.dataConfigDataWideMaxNumOfCompreHeadersBetweenFullHeaders_A36205._HasDiffs;
            }
        }
        /// <summary>
        /// Access to field DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206Value in core.
        /// </summary>
        /// <seealso cref="CoreFeatures.RadioInformation.RadioInformation"/>
        /// <seealso cref="AcpBusinessLayer.AcpFieldBase"/>
        public int DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206Value
        {
            get
            {
                // After Init() both the default and the lower bound are 60, making this the only
                // field of the seven that does not start its range at 0.
                return this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.Value;
            }
            set
            {
                // The value is forwarded with no check against the bounds 60 and 255 here.
                this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.Value = value;
            }
        }
        /// <summary>
        /// Implementation access to DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206 for UI.
        /// This name comes from NestedClass name DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206Record derived from the UIName.
        /// </summary>
        public AcpBusinessLayer.AcpSimpleRangeField DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206
        {
            get
            {
                // This returns the live field object, which the drop-path Init may later replace.
                return this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206's UIValue
        /// </summary>
        public string DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206_UIValue
        {
            get
            {
                return this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.UIValue;
            }
            set
            {
                this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.UIValue = value;
            }
        }
        /// <summary>
        /// Access to attribute DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206's Min
        /// </summary>
        internal int DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206Min
        {
            get
            {
                // Init() sets 60 here, not 0. Lowering it through this internal setter changes
                // this field's Min for the rest of its life.
                return this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.Min;
            }
            set
            {
                this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.Min = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206's Max
        /// </summary>
        internal int DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206Max
        {
            get
            {
                // The upper bound is 255 after Init().
                return this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.Max;
            }
            set
            {
                this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.Max = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206's StepSize
        /// </summary>
        internal int DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206Step
        {
            get
            {
                // This simple range field gets no seventh argument from either Init overload.
                return this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.StepSize;
            }
            set
            {
                this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.StepSize = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206's Applicable
        /// </summary>
        public bool DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206_Applicable
        {
            get
            {
                return this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.Applicable;
            }
            set
            {
                this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.Applicable = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206's Valid
        /// </summary>
        public bool DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206_Valid
        {
            get
            {
                return this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.Valid;
            }
            set
            {
                this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.Valid = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206's Visible
        /// </summary>
        public bool DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206_Visible
        {
            get
            {
                return this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.Visible;
            }
            set
            {
                this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.Visible = value;
            }
        }
        /// <summary>
        /// Access to attribute DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206's Editable
        /// </summary>
        public bool DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206_Editable
        {
            get
            {
                // The Editable flag is forwarded both ways.
                return this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.Editable;
            }
            set
            {
                this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.Editable = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206's UILabel
        /// </summary>
        internal string DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206_UILabel
        {
            get
            {
                // The label comes from UIName, set from
                // ID_MAXHEADERSIZEALLOWEDFORCOMPRESSIONBYTES.
                return this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.UIName;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206's HiddenStatic
        /// </summary>
        internal bool DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206_HiddenStatic
        {
            get
            {
                return this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.HiddenStatic;
            }
            set
            {
                this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.HiddenStatic = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206's HiddenDynamic
        /// </summary>
        internal bool DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206_HiddenDynamic
        {
            get
            {
                return this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.HiddenDynamic;
            }
            set
            {
                this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206.HiddenDynamic = value;
            }
        }

        /// <summary>
        /// Access to attribute DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206's HasDiffs
        /// </summary>
        public bool DataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206_HasDiffs
        {
            get
            {
                // This is the last field-level diff flag, read from _HasDiffs with no setter.
                return this.dataConfigDataWideMaxHeaderSizeAllowedForCompression_A36206._HasDiffs;
            }
        }
        /// <summary>
        /// Get reference to Record Id Core
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation RefRadioInformation
        {
            get
            {
                // The feature is looked up again on every read and nothing is cached. If
                // GetFeature returns null, because the section is not attached to a container
                // document or feature 2049 is absent, indexing [0] throws a
                // NullReferenceException. The as-cast gives null when the element is of another
                // type. SetupDependencies depends on this returning a real object.
                return this.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
            }
        }

        /// <summary>
        /// This looks up another feature by numeric id through the parent recordset's container
        /// document.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            // It starts at null, so a detached section gets null back instead of an exception from
            // this method.
            SeldeTro.IAcpRecordset foundRecset = null;
            // Both links in the chain are checked before use, because the section may not yet have
            // a parent recordset or that recordset may not yet have a container document.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                // The lookup is delegated entirely to the container document, and its result is
                // returned as is, including null.
                foundRecset = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            // This returns null whenever either link in the chain is missing; callers such as
            // RefRadioInformation must allow for that.
            return foundRecset;
        }

        #endregion
    }
}
