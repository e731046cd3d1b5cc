/*
 * Holds four settings of one conventional emergency profile's MDC section: two on/off flags and
 * two spinner time values. Each setting is exposed through wrapper properties for value, UI text,
 * applicability, validity, visibility, editability, label, hiding and diff status. The public
 * constructor calls Init to build all four fields. The deserialization constructor does not call
 * it, and Init(List<string>) rebuilds only the fields named during a drop operation.
 * SetConstraints then attaches rules and SetupDependencies registers each field with the parent's
 * General emergency type field; both dereference all four fields, so every field must already
 * exist.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using AcpBusinessLayer;

using SeldeTro;

using Features.Converters;

using CommonResources;
using AcpConstraints = Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles.ConventionalEmergencyProfilesConstraints;
using LOVs = Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles.LOVs;
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles
{
    /// <summary>
    /// MDC settings of a conventional emergency profile
    /// </summary>
    [System.Serializable()]
    public class MDC : FeatureSection
    {
        #region Fields

#pragma warning disable CS0108 //Won't fix, typically fields of the same name do not exist in base classes.
        /// <summary>
        /// Backing field for the first on/off flag, created with default false. SetConstraints
        /// gives it a validity rule rather than an applicability rule.
        /// </summary>
        private AcpField<bool> cnvEmerProfMDCEnable2_A7924;
            /// <summary>
            /// Second flag, which defaults to true, unlike the first. It is shown in the CPS view
            /// and gets its applicability from the rule set in SetConstraints.
            /// </summary>
            private AcpField<bool> cnvEmerProfMDCEmergencyPTTIDSidetone_A7946;
            /// <summary>
            /// First time field: it stores an int value and has a string UI form. Its bounds and
            /// step come from the range arguments given when it is built.
            /// </summary>
            private AcpRangeField < int, string > cnvEmerProfMDCRxBaseTimesec_A8999;
            /// <summary>
            /// Second time field, built with the same default, bounds and step as the one above but
            /// with its own transfer order.
            /// </summary>
            private AcpRangeField < int, string > cnvEmerProfMDCTxBaseTimeSec_A9514;
#pragma warning restore CS0108 //Won't fix, typically fields of the same name do not exist in base classes.
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Allocate the MDC feature section and initialize
        /// </summary>
        public MDC(FeatureNode parent) : base(parent) 
        {
            // Init runs here so that a new section holds all four field objects before
            // SetConstraints or SetupDependencies dereference them.
            Init();
        }

        /// <summary>
        /// Deserializer constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected MDC(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Get the feature and initialize the fields of this feature section.
        /// </summary>
        public override void Init()
        {
                // The first constructor argument is the default value. The string name is the key
                // that Init(List<string>) matches against producerFields, so the two copies of
                // each name must change together.
                cnvEmerProfMDCEnable2_A7924 = new AcpField<bool>(false, this, "CnvEmerProfMDCEnable2_A7924", AcgResources.ID_EMERGENCYREMOTEMONITOREMERREMOTEMONITORENABLE);
                // Both flags use the CPS view and both time fields use the Labtool view, and each
                // overload of Init sets the same view for the same field.
                cnvEmerProfMDCEnable2_A7924.DifferentiatedUserView = DifferentiatedUserViewType.CPS;
                // Transfer orders 6, 7, 12 and 14 are repeated exactly in the drop overload.
                // Editing one copy without the other gives the two paths different orders for the
                // same field.
                cnvEmerProfMDCEnable2_A7924.DataTransferOrder = 6;
                cnvEmerProfMDCEmergencyPTTIDSidetone_A7946 = new AcpField<bool>(true, this, "CnvEmerProfMDCEmergencyPTTIDSidetone_A7946", AcgResources.ID_EMERGENCYPTTIDSIDETONE);
                cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.DifferentiatedUserView = DifferentiatedUserViewType.CPS;
                cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.DataTransferOrder = 7;
                // The default 10 is followed by the range arguments 10, 120 and 10. Stepping from
                // 10 to 120 by 10 gives 12 settings: 10, 20, and so on up to 120. The default sits
                // on the lowest of them.
                cnvEmerProfMDCRxBaseTimesec_A8999 = new AcpRangeField < int, string >(10, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "CnvEmerProfMDCRxBaseTimesec_A8999", AcgResources.ID_EMERGENCYREMOTEMONITORRXBASETIMESEC, 10,120,10);
                cnvEmerProfMDCRxBaseTimesec_A8999.DifferentiatedUserView = DifferentiatedUserViewType.Labtool;
                cnvEmerProfMDCRxBaseTimesec_A8999.DataTransferOrder = 12;
                // Hex display is switched off for both time fields; the two flags do not set this
                // property.
                cnvEmerProfMDCRxBaseTimesec_A8999.ShowHexValue = false;
                cnvEmerProfMDCTxBaseTimeSec_A9514 = new AcpRangeField < int, string >(10, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "CnvEmerProfMDCTxBaseTimeSec_A9514", AcgResources.ID_EMERGENCYREMOTEMONITORTXBASETIMESEC, 10,120,10);
                cnvEmerProfMDCTxBaseTimeSec_A9514.DifferentiatedUserView = DifferentiatedUserViewType.Labtool;
                cnvEmerProfMDCTxBaseTimeSec_A9514.DataTransferOrder = 14;
                cnvEmerProfMDCTxBaseTimeSec_A9514.ShowHexValue = false;

            // Section identity is set after the fields are built and is repeated identically in
            // the drop overload, so Id 10185 and section order 2 must match in both places.
            FeatureSectionName = "MDC";
            Id = 10185;
            UIName = AcgResources.ID_MDC;
            DataTransferOrder  = 2;
        }

        /// <summary>
        /// This function should be called when the 'drop' operation is supported
        /// and while loading/parsing/processing saved CPS files and creating a new
        /// section
        /// </summary>
        /// <param name="producerFields">list of field names that are needed by
        /// the consumer sections</param>
        public override void Init(List<string> producerFields)
        {
            // If no drop operation is in progress, or producerFields is null, no field is rebuilt.
            // The four fields are left untouched and only the section identity below is set.
            if (AppInfoManager.DropOperation && producerFields!=null)
            {
                // Each field is rebuilt only when its exact name is in the list, compared
                // case-sensitively. For example, a list holding just
                // CnvEmerProfMDCTxBaseTimeSec_A9514 recreates that one field with its defaults,
                // while the other three keep whatever they held before.
                if ( producerFields.Contains("CnvEmerProfMDCEnable2_A7924"))
                {
                    cnvEmerProfMDCEnable2_A7924 = new AcpField<bool>(false, this, "CnvEmerProfMDCEnable2_A7924", AcgResources.ID_EMERGENCYREMOTEMONITOREMERREMOTEMONITORENABLE);
                    cnvEmerProfMDCEnable2_A7924.DifferentiatedUserView = DifferentiatedUserViewType.CPS;
                    cnvEmerProfMDCEnable2_A7924.DataTransferOrder = 6;
                }
                // The flag is recreated with default true, as in Init, so a rebuilt flag starts
                // switched on.
                if ( producerFields.Contains("CnvEmerProfMDCEmergencyPTTIDSidetone_A7946"))
                {
                    cnvEmerProfMDCEmergencyPTTIDSidetone_A7946 = new AcpField<bool>(true, this, "CnvEmerProfMDCEmergencyPTTIDSidetone_A7946", AcgResources.ID_EMERGENCYPTTIDSIDETONE);
                    cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.DifferentiatedUserView = DifferentiatedUserViewType.CPS;
                    cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.DataTransferOrder = 7;
                }
                if ( producerFields.Contains("CnvEmerProfMDCRxBaseTimesec_A8999"))
                {
                    // As in Init(), this creates the time field with min 10, max 120 and step
                    // 10.
                    cnvEmerProfMDCRxBaseTimesec_A8999 = new AcpRangeField < int, string >(10, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "CnvEmerProfMDCRxBaseTimesec_A8999", AcgResources.ID_EMERGENCYREMOTEMONITORRXBASETIMESEC, 10,120,10);
                    cnvEmerProfMDCRxBaseTimesec_A8999.DifferentiatedUserView = DifferentiatedUserViewType.Labtool;
                    cnvEmerProfMDCRxBaseTimesec_A8999.DataTransferOrder = 12;
                    cnvEmerProfMDCRxBaseTimesec_A8999.ShowHexValue = false;
                }
                // Reassigning the field replaces the earlier field object, so a value set on the
                // old object is not carried over; the new one starts at 10.
                if ( producerFields.Contains("CnvEmerProfMDCTxBaseTimeSec_A9514"))
                {
                    cnvEmerProfMDCTxBaseTimeSec_A9514 = new AcpRangeField < int, string >(10, new UnpackAndPackRangeTextBoxSpinnerFields(), this, "CnvEmerProfMDCTxBaseTimeSec_A9514", AcgResources.ID_EMERGENCYREMOTEMONITORTXBASETIMESEC, 10,120,10);
                    cnvEmerProfMDCTxBaseTimeSec_A9514.DifferentiatedUserView = DifferentiatedUserViewType.Labtool;
                    cnvEmerProfMDCTxBaseTimeSec_A9514.DataTransferOrder = 14;
                    cnvEmerProfMDCTxBaseTimeSec_A9514.ShowHexValue = false;
                }
            }
            // Identity is set on every call, including when the guard above skips every field.
            FeatureSectionName = "MDC";
            Id = 10185;
            UIName = AcgResources.ID_MDC;
            DataTransferOrder  = 2;
        }

        /// <summary>
        /// Populate the outbound references that this section holds
        /// to other sections. This is done post deserialization.
        /// </summary>
        public override void PopulateReferences()
        {
    
        }

        /// <summary>
        /// Drop the outbound references that this section holds
        /// to other sections. This is done during serialization.
        /// </summary>
        public override void DropReferences()
        {
        }


        

        /// <summary>
        /// SetConstraints
        /// </summary>
        public override void SetConstraints()
        {
            //Global constraints
            cnvEmerProfMDCEnable2_A7924.IsValid = AcpConstraints.ConEmerRemoMonIsInvalidWhenEnabledAndTypeisNotAlarmAndCall;
            // The enable flag above gets an IsValid rule, while this flag and both time fields get
            // the same IsApplicable rule, so these three share one applicability condition.
            cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.IsApplicable =AcpConstraints.ConEmergencyTypeisAlarmAndCall;
            // Assigning a method group replaces any rule held before, so calling SetConstraints
            // again simply reassigns the same delegates.
            cnvEmerProfMDCRxBaseTimesec_A8999.IsApplicable = AcpConstraints.ConEmergencyTypeisAlarmAndCall;
            cnvEmerProfMDCTxBaseTimeSec_A9514.IsApplicable = AcpConstraints.ConEmergencyTypeisAlarmAndCall;
        }


        

        /// <summary>
        /// SetupDependencies
        /// </summary>
        public override void SetupDependencies()
        {
// Parent is cast with as, so a parent that is not ConventionalEmergencyProfiles gives null and the
// next line throws. The section must be attached to that parent type.
var self=Parent as ConventionalEmergencyProfiles;
                // All four fields are registered as dependents of the same General field. This
                // must run after Init has built them, because a field still null here would be
                // passed as null.
                self.General.CnvEmerProfGeneralEmergencyType_A7960.AddDependentObject(cnvEmerProfMDCEnable2_A7924);
                self.General.CnvEmerProfGeneralEmergencyType_A7960.AddDependentObject(cnvEmerProfMDCEmergencyPTTIDSidetone_A7946);
                self.General.CnvEmerProfGeneralEmergencyType_A7960.AddDependentObject(cnvEmerProfMDCRxBaseTimesec_A8999);
                self.General.CnvEmerProfGeneralEmergencyType_A7960.AddDependentObject(cnvEmerProfMDCTxBaseTimeSec_A9514);
        }

        /// <summary>
        /// Get a feature recordset from the document that contains this section.
        /// </summary>
        /// <param name="id">feature id</param>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recordset = null;
            // The method returns null when the section has no parent recordset or that recordset
            // has no containing document.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                // The lookup by id is delegated to the containing document, which decides what
                // comes back for an id it does not hold.
                recordset = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recordset;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Reports the base class's diff flag for the whole section; each field also has its own
        /// _HasDiffs property below.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }

        #region CnvEmerProfMDCEnable2_A7924

        /// <summary>
        /// For the flags, Value and _UIValue both read and write the same bool, so there is no
        /// separate display form.
        /// </summary>
        public bool CnvEmerProfMDCEnable2_A7924Value
        {
            get
            {
                return cnvEmerProfMDCEnable2_A7924.Value;
            }
            set
            {
                cnvEmerProfMDCEnable2_A7924.Value = value;
            }
        }
        /// <summary>
        /// Returns the field object itself, which gives callers access beyond these wrappers, such
        /// as its IsValid rule and DataTransferOrder.
        /// </summary>
        public AcpField<bool> CnvEmerProfMDCEnable2_A7924
        {
            get
            {
                return cnvEmerProfMDCEnable2_A7924;
            }
        }

        /// <summary>
        /// Identical to CnvEmerProfMDCEnable2_A7924Value: both go through the field's Value.
        /// </summary>
        public bool CnvEmerProfMDCEnable2_A7924_UIValue
        {
            get
            {
                return cnvEmerProfMDCEnable2_A7924.Value;
            }
            set
            {
                cnvEmerProfMDCEnable2_A7924.Value = value;
            }
        }
        /// <summary>
        /// Applicable, Valid, Visible and Editable each pass get and set straight to the field,
        /// with no checks in this class.
        /// </summary>
        public bool CnvEmerProfMDCEnable2_A7924_Applicable
        {
            get
            {
                return cnvEmerProfMDCEnable2_A7924.Applicable;
            }
            set
            {
                cnvEmerProfMDCEnable2_A7924.Applicable = value;
            }
        }
        public bool CnvEmerProfMDCEnable2_A7924_Valid
        {
            get
            {
                return cnvEmerProfMDCEnable2_A7924.Valid;
            }
            set
            {
                cnvEmerProfMDCEnable2_A7924.Valid = value;
            }
        }
        public bool CnvEmerProfMDCEnable2_A7924_Visible
        {
            get
            {
                return cnvEmerProfMDCEnable2_A7924.Visible;
            }
            set
            {
                cnvEmerProfMDCEnable2_A7924.Visible = value;
            }
        }
        public bool CnvEmerProfMDCEnable2_A7924_Editable
        {
            get
            {
                return cnvEmerProfMDCEnable2_A7924.Editable;
            }
            set
            {
                cnvEmerProfMDCEnable2_A7924.Editable = value;
            }
        }
        /// <summary>
        /// Read-only label that forwards the field's UIName.
        /// </summary>
        internal string CnvEmerProfMDCEnable2_A7924_UILabel
        {
            get
            {
                return cnvEmerProfMDCEnable2_A7924.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are internal, so only code in this assembly can set them;
        /// both forward to the field unchanged.
        /// </summary>
        internal bool CnvEmerProfMDCEnable2_A7924_HiddenStatic
        {
            get
            {
                return cnvEmerProfMDCEnable2_A7924.HiddenStatic;
            }
            set
            {
                cnvEmerProfMDCEnable2_A7924.HiddenStatic = value;
            }
        }
        internal bool CnvEmerProfMDCEnable2_A7924_HiddenDynamic
        {
            get
            {
                return cnvEmerProfMDCEnable2_A7924.HiddenDynamic;
            }
            set
            {
                cnvEmerProfMDCEnable2_A7924.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Per-field diff flag, read from the field's _HasDiffs member.
        /// </summary>
        public bool CnvEmerProfMDCEnable2_A7924_HasDiffs
        {
            get
            {
                return cnvEmerProfMDCEnable2_A7924._HasDiffs;
            }
        }

        #endregion  CnvEmerProfMDCEnable2_A7924

        #region CnvEmerProfMDCEmergencyPTTIDSidetone_A7946

        /// <summary>
        /// The second flag's group follows the same pattern as the first: Value and _UIValue both
        /// forward to one bool.
        /// </summary>
        public bool CnvEmerProfMDCEmergencyPTTIDSidetone_A7946Value
        {
            get
            {
                return cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.Value;
            }
            set
            {
                cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.Value = value;
            }
        }
        /// <summary>
        /// Exposes the field object so callers can reach members that these wrappers do not cover.
        /// </summary>
        public AcpField<bool> CnvEmerProfMDCEmergencyPTTIDSidetone_A7946
        {
            get
            {
                return cnvEmerProfMDCEmergencyPTTIDSidetone_A7946;
            }
        }

        public bool CnvEmerProfMDCEmergencyPTTIDSidetone_A7946_UIValue
        {
            get
            {
                return cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.Value;
            }
            set
            {
                cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.Value = value;
            }
        }
        /// <summary>
        /// Setting this writes the field's Applicable flag directly; the IsApplicable rule from
        /// SetConstraints is attached separately.
        /// </summary>
        public bool CnvEmerProfMDCEmergencyPTTIDSidetone_A7946_Applicable
        {
            get
            {
                return cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.Applicable;
            }
            set
            {
                cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.Applicable = value;
            }
        }
        public bool CnvEmerProfMDCEmergencyPTTIDSidetone_A7946_Valid
        {
            get
            {
                return cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.Valid;
            }
            set
            {
                cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.Valid = value;
            }
        }
        public bool CnvEmerProfMDCEmergencyPTTIDSidetone_A7946_Visible
        {
            get
            {
                return cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.Visible;
            }
            set
            {
                cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.Visible = value;
            }
        }
        public bool CnvEmerProfMDCEmergencyPTTIDSidetone_A7946_Editable
        {
            get
            {
                return cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.Editable;
            }
            set
            {
                cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.Editable = value;
            }
        }
        /// <summary>
        /// Internal label accessor, read-only, forwarding the field's UIName.
        /// </summary>
        internal string CnvEmerProfMDCEmergencyPTTIDSidetone_A7946_UILabel
        {
            get
            {
                return cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.UIName;
            }
        }
        internal bool CnvEmerProfMDCEmergencyPTTIDSidetone_A7946_HiddenStatic
        {
            get
            {
                return cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.HiddenStatic;
            }
            set
            {
                cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.HiddenStatic = value;
            }
        }
        internal bool CnvEmerProfMDCEmergencyPTTIDSidetone_A7946_HiddenDynamic
        {
            get
            {
                return cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.HiddenDynamic;
            }
            set
            {
                cnvEmerProfMDCEmergencyPTTIDSidetone_A7946.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Diff flag for this field alone; the section-wide flag is HasDiffs.
        /// </summary>
        public bool CnvEmerProfMDCEmergencyPTTIDSidetone_A7946_HasDiffs
        {
            get
            {
                return cnvEmerProfMDCEmergencyPTTIDSidetone_A7946._HasDiffs;
            }
        }

        #endregion  CnvEmerProfMDCEmergencyPTTIDSidetone_A7946

        #region CnvEmerProfMDCRxBaseTimesec_A8999

        /// <summary>
        /// Unlike the flags, the time fields keep Value, an int, apart from _UIValue, a string
        /// handled by the field's UIValue.
        /// </summary>
        public int CnvEmerProfMDCRxBaseTimesec_A8999Value
        {
            get
            {
                return this.cnvEmerProfMDCRxBaseTimesec_A8999.Value;
            }
            set
            {
                this.cnvEmerProfMDCRxBaseTimesec_A8999.Value = value;
            }
        }
        /// <summary>
        /// Returns the range field object, whose Min, Max and StepSize the internal wrappers below
        /// also reach.
        /// </summary>
        public AcpRangeField<int, string> CnvEmerProfMDCRxBaseTimesec_A8999
        {
            get
            {
                return this.cnvEmerProfMDCRxBaseTimesec_A8999;
            }
        }

        /// <summary>
        /// Passes text straight to the field's UIValue; turning text into the int is left to the
        /// field and the converter it was built with.
        /// </summary>
        public string CnvEmerProfMDCRxBaseTimesec_A8999_UIValue
        {
            get
            {
                return this.cnvEmerProfMDCRxBaseTimesec_A8999.UIValue;
            }
            set
            {
                this.cnvEmerProfMDCRxBaseTimesec_A8999.UIValue = value;
            }
        }
        /// <summary>
        /// Min, Max and Step are internal and writable, so code in this assembly can change the
        /// range after Init has set 10, 120 and 10.
        /// </summary>
        internal int CnvEmerProfMDCRxBaseTimesec_A8999Min
        {
            get
            {
                return this.cnvEmerProfMDCRxBaseTimesec_A8999.Min;
            }
            set
            {
                this.cnvEmerProfMDCRxBaseTimesec_A8999.Min = value;
            }
        }
        internal int CnvEmerProfMDCRxBaseTimesec_A8999Max
        {
            get
            {
                return this.cnvEmerProfMDCRxBaseTimesec_A8999.Max;
            }
            set
            {
                this.cnvEmerProfMDCRxBaseTimesec_A8999.Max = value;
            }
        }
        /// <summary>
        /// The wrapper is named Step, but it forwards to the field's StepSize member.
        /// </summary>
        internal int CnvEmerProfMDCRxBaseTimesec_A8999Step
        {
            get
            {
                return this.cnvEmerProfMDCRxBaseTimesec_A8999.StepSize;
            }
            set
            {
                this.cnvEmerProfMDCRxBaseTimesec_A8999.StepSize = value;
            }
        }
        /// <summary>
        /// The rule from SetConstraints governs this flag, but this setter writes the field's
        /// Applicable value directly.
        /// </summary>
        public bool CnvEmerProfMDCRxBaseTimesec_A8999_Applicable
        {
            get
            {
                return this.cnvEmerProfMDCRxBaseTimesec_A8999.Applicable;
            }
            set
            {
                this.cnvEmerProfMDCRxBaseTimesec_A8999.Applicable = value;
            }
        }
        public bool CnvEmerProfMDCRxBaseTimesec_A8999_Valid
        {
            get
            {
                return this.cnvEmerProfMDCRxBaseTimesec_A8999.Valid;
            }
            set
            {
                this.cnvEmerProfMDCRxBaseTimesec_A8999.Valid = value;
            }
        }
        public bool CnvEmerProfMDCRxBaseTimesec_A8999_Visible
        {
            get
            {
                return this.cnvEmerProfMDCRxBaseTimesec_A8999.Visible;
            }
            set
            {
                this.cnvEmerProfMDCRxBaseTimesec_A8999.Visible = value;
            }
        }
        public bool CnvEmerProfMDCRxBaseTimesec_A8999_Editable
        {
            get
            {
                return this.cnvEmerProfMDCRxBaseTimesec_A8999.Editable;
            }
            set
            {
                this.cnvEmerProfMDCRxBaseTimesec_A8999.Editable = value;
            }
        }
        /// <summary>
        /// Label text for the first time field, forwarded from UIName.
        /// </summary>
        internal string CnvEmerProfMDCRxBaseTimesec_A8999_UILabel
        {
            get
            {
                return this.cnvEmerProfMDCRxBaseTimesec_A8999.UIName;
            }
        }
        internal bool CnvEmerProfMDCRxBaseTimesec_A8999_HiddenStatic
        {
            get
            {
                return this.cnvEmerProfMDCRxBaseTimesec_A8999.HiddenStatic;
            }
            set
            {
                this.cnvEmerProfMDCRxBaseTimesec_A8999.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Internal dynamic-hiding flag, forwarded without change.
        /// </summary>
        internal bool CnvEmerProfMDCRxBaseTimesec_A8999_HiddenDynamic
        {
            get
            {
                return this.cnvEmerProfMDCRxBaseTimesec_A8999.HiddenDynamic;
            }
            set
            {
                this.cnvEmerProfMDCRxBaseTimesec_A8999.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Per-field diff flag, read from _HasDiffs.
        /// </summary>
        public bool CnvEmerProfMDCRxBaseTimesec_A8999_HasDiffs
        {
            get
            {
                return this.cnvEmerProfMDCRxBaseTimesec_A8999._HasDiffs;
            }
        }

        #endregion  CnvEmerProfMDCRxBaseTimesec_A8999

        #region CnvEmerProfMDCTxBaseTimeSec_A9514

        /// <summary>
        /// The second time field's group mirrors the first: the same range wrappers, the same
        /// Labtool view and the same applicability rule.
        /// </summary>
        public int CnvEmerProfMDCTxBaseTimeSec_A9514Value
        {
            get
            {
                return this.cnvEmerProfMDCTxBaseTimeSec_A9514.Value;
            }
            set
            {
                this.cnvEmerProfMDCTxBaseTimeSec_A9514.Value = value;
            }
        }
        public AcpRangeField<int, string> CnvEmerProfMDCTxBaseTimeSec_A9514
        {
            get
            {
                return this.cnvEmerProfMDCTxBaseTimeSec_A9514;
            }
        }

        /// <summary>
        /// String form of the value, handled by the field's UIValue as for the first time field.
        /// </summary>
        public string CnvEmerProfMDCTxBaseTimeSec_A9514_UIValue
        {
            get
            {
                return this.cnvEmerProfMDCTxBaseTimeSec_A9514.UIValue;
            }
            set
            {
                this.cnvEmerProfMDCTxBaseTimeSec_A9514.UIValue = value;
            }
        }
        /// <summary>
        /// Changing Min or Max here affects only this field, because each time field is a separate
        /// object with its own range arguments.
        /// </summary>
        internal int CnvEmerProfMDCTxBaseTimeSec_A9514Min
        {
            get
            {
                return this.cnvEmerProfMDCTxBaseTimeSec_A9514.Min;
            }
            set
            {
                this.cnvEmerProfMDCTxBaseTimeSec_A9514.Min = value;
            }
        }
        internal int CnvEmerProfMDCTxBaseTimeSec_A9514Max
        {
            get
            {
                return this.cnvEmerProfMDCTxBaseTimeSec_A9514.Max;
            }
            set
            {
                this.cnvEmerProfMDCTxBaseTimeSec_A9514.Max = value;
            }
        }
        /// <summary>
        /// Forwards to StepSize, which Init set to 10.
        /// </summary>
        internal int CnvEmerProfMDCTxBaseTimeSec_A9514Step
        {
            get
            {
                return this.cnvEmerProfMDCTxBaseTimeSec_A9514.StepSize;
            }
            set
            {
                this.cnvEmerProfMDCTxBaseTimeSec_A9514.StepSize = value;
            }
        }
        public bool CnvEmerProfMDCTxBaseTimeSec_A9514_Applicable
        {
            get
            {
                return this.cnvEmerProfMDCTxBaseTimeSec_A9514.Applicable;
            }
            set
            {
                this.cnvEmerProfMDCTxBaseTimeSec_A9514.Applicable = value;
            }
        }
        public bool CnvEmerProfMDCTxBaseTimeSec_A9514_Valid
        {
            get
            {
                return this.cnvEmerProfMDCTxBaseTimeSec_A9514.Valid;
            }
            set
            {
                this.cnvEmerProfMDCTxBaseTimeSec_A9514.Valid = value;
            }
        }
        public bool CnvEmerProfMDCTxBaseTimeSec_A9514_Visible
        {
            get
            {
                return this.cnvEmerProfMDCTxBaseTimeSec_A9514.Visible;
            }
            set
            {
                this.cnvEmerProfMDCTxBaseTimeSec_A9514.Visible = value;
            }
        }
        /// <summary>
        /// Editable passes get and set straight to the field, like the other flags.
        /// </summary>
        public bool CnvEmerProfMDCTxBaseTimeSec_A9514_Editable
        {
            get
            {
                return this.cnvEmerProfMDCTxBaseTimeSec_A9514.Editable;
            }
            set
            {
                this.cnvEmerProfMDCTxBaseTimeSec_A9514.Editable = value;
            }
        }
        internal string CnvEmerProfMDCTxBaseTimeSec_A9514_UILabel
        {
            get
            {
                return this.cnvEmerProfMDCTxBaseTimeSec_A9514.UIName;
            }
        }
        internal bool CnvEmerProfMDCTxBaseTimeSec_A9514_HiddenStatic
        {
            get
            {
                return this.cnvEmerProfMDCTxBaseTimeSec_A9514.HiddenStatic;
            }
            set
            {
                this.cnvEmerProfMDCTxBaseTimeSec_A9514.HiddenStatic = value;
            }
        }
        /// <summary>
        /// Internal dynamic-hiding flag for the second time field.
        /// </summary>
        internal bool CnvEmerProfMDCTxBaseTimeSec_A9514_HiddenDynamic
        {
            get
            {
                return this.cnvEmerProfMDCTxBaseTimeSec_A9514.HiddenDynamic;
            }
            set
            {
                this.cnvEmerProfMDCTxBaseTimeSec_A9514.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Diff flag for this field, separate from the section-wide HasDiffs.
        /// </summary>
        public bool CnvEmerProfMDCTxBaseTimeSec_A9514_HasDiffs
        {
            get
            {
                return this.cnvEmerProfMDCTxBaseTimeSec_A9514._HasDiffs;
            }
        }

        #endregion  CnvEmerProfMDCTxBaseTimeSec_A9514

        #endregion Properties

    }
}
