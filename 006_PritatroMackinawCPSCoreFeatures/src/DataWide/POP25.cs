/*
 * Describes one feature section as three configurable fields: a sparse list-of-values choice for
 * indications and two on/off flags. Each field is created with its UI label key, an Advanced user
 * view and its own transfer order. Init builds all three fields, while the list-taking Init
 * rebuilds only those the caller names during a drop operation. Both overloads set the section's
 * name, Id 10065, UI label and transfer order 2. SetConstraints and SetupDependencies then tie the
 * reject flag to the indications field, and the remaining members are pass-through properties over
 * each field's value and state flags.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using SeldeTro;
    using AcpUILib;    
    
    /// <summary>
    /// Marked serializable, with a protected (SerializationInfo, StreamingContext) constructor
    /// below, so instances can go through .NET runtime serialization along with the base
    /// FeatureSection data.
    /// </summary>
    [Serializable]
    public class POP25 : FeatureSection
    {
        /// <summary>
        /// Holds the indications choice. It is declared as AcpListField, but both assignments in
        /// this class give it an AcpSparseLOVField, and it is the field the reject flag is made
        /// dependent on.
        /// </summary>
        private AcpListField dataWidePOP25OTAPIndications_A8670;
        /// <summary>
        /// Reject flag. It starts false, gets its applicability in SetConstraints and is registered
        /// as a dependent of the indications field.
        /// </summary>
        private AcpField<bool> dataWidePOP25OTAPRejectEnable_A8671;
        /// <summary>
        /// Auto-reset flag. It starts false and, unlike the reject flag, gets no constraint or
        /// dependency in this class.
        /// </summary>
        private AcpField<bool> dataWidePOP25AutoResetEnable_A37221;

        /// <summary>
        /// Builds the section under the given parent node and creates all three fields at once
        /// through Init, so a section made this way can go straight to SetConstraints and
        /// SetupDependencies.
        /// </summary>
        public POP25(FeatureNode parent) : base(parent)
        {
            Init();
        }
        
        /// <summary>
        /// Deserialization path. It does not call Init, so none of the three fields is created in
        /// this constructor.
        /// </summary>
        protected POP25(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Creates each field in turn and then sets the section metadata. The same field settings
        /// are repeated in Init(List&lt;string&gt;), so a change to a label, view, transfer order
        /// or name string has to be made in both places.
        /// </summary>
        public override void Init()
        {
            // The converter is built from this list's index and id tables, and the display strings
            // are passed last. This section is passed as the owner, and the name string given here
            // is the one Init(List<string>) matches on.
            this.dataWidePOP25OTAPIndications_A8670 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexDataWidePOP25OTAPIndications_A8670LovStrs, LOVs.idDataWidePOP25OTAPIndications_A8670LovStrs), this, "DataWidePOP25OTAPIndications_A8670", CommonResources.AcgResources.ID_INDICATIONS, LOVs.DataWidePOP25OTAPIndications_A8670LovStrs);
            // All three fields get the Advanced view.
            this.dataWidePOP25OTAPIndications_A8670.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
            // Each field gets its own transfer order: 4 here, and 12 and 25 for the two flags. The
            // list-taking Init repeats these same numbers.
            this.dataWidePOP25OTAPIndications_A8670.DataTransferOrder = 4;
            this.dataWidePOP25OTAPRejectEnable_A8671 = new AcpField<bool>(false, this, "DataWidePOP25OTAPRejectEnable_A8671", CommonResources.AcgResources.ID_REJECTENABLE);
            this.dataWidePOP25OTAPRejectEnable_A8671.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
            this.dataWidePOP25OTAPRejectEnable_A8671.DataTransferOrder = 12;
            this.dataWidePOP25AutoResetEnable_A37221 = new AcpField<bool>(false, this, "DataWidePOP25AutoResetEnable_A37221", CommonResources.AcgResources.ID_AUTORESETENABLE);
            this.dataWidePOP25AutoResetEnable_A37221.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
            this.dataWidePOP25AutoResetEnable_A37221.DataTransferOrder = 25;
            // The section name is fixed text, while UIName comes from a resource key. Id 10065 is
            // set identically in both Init overloads.
            this.FeatureSectionName = "POP25 / Wireless Programming";
            this.Id = 10065;
            this.UIName = CommonResources.AcgResources.ID_POP25WIRELESSPROGRAMMING;
            this.DataTransferOrder = 2;
        }

        /// <summary>
        /// Selective rebuild. A field is recreated only when AppInfoManager.DropOperation is true,
        /// producerFields is non-null and the list contains that field's exact name. For example,
        /// with DropOperation true and producerFields holding only
        /// "DataWidePOP25OTAPRejectEnable_A8671", just the reject flag is replaced with a new field
        /// set to false. The other two fields keep their current objects, or stay null if none was
        /// created before.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // If DropOperation is false or the list is null, no field is touched, but the section
            // metadata below is still set.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Names are matched with List.Contains, which compares exact, case-sensitive
                // strings. These literals must therefore equal the names passed to the field
                // constructors.
                if (producerFields.Contains("DataWidePOP25OTAPIndications_A8670"))
                {
                    this.dataWidePOP25OTAPIndications_A8670 = new AcpSparseLOVField(1, new ConstraintHelper.SparseConverter(LOVs.indexDataWidePOP25OTAPIndications_A8670LovStrs, LOVs.idDataWidePOP25OTAPIndications_A8670LovStrs), this, "DataWidePOP25OTAPIndications_A8670", CommonResources.AcgResources.ID_INDICATIONS, LOVs.DataWidePOP25OTAPIndications_A8670LovStrs);
                    this.dataWidePOP25OTAPIndications_A8670.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
                    this.dataWidePOP25OTAPIndications_A8670.DataTransferOrder = 4;
                }

                // Rebuilding the reject flag resets it to false and to transfer order 12, the same
                // as in Init.
                if (producerFields.Contains("DataWidePOP25OTAPRejectEnable_A8671"))
                {
                    this.dataWidePOP25OTAPRejectEnable_A8671 = new AcpField<bool>(false, this, "DataWidePOP25OTAPRejectEnable_A8671", CommonResources.AcgResources.ID_REJECTENABLE);
                    this.dataWidePOP25OTAPRejectEnable_A8671.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
                    this.dataWidePOP25OTAPRejectEnable_A8671.DataTransferOrder = 12;
                }

                // Rebuilding the auto-reset flag likewise resets it to false and to transfer order
                // 25.
                if (producerFields.Contains("DataWidePOP25AutoResetEnable_A37221"))
                {
                    this.dataWidePOP25AutoResetEnable_A37221 = new AcpField<bool>(false, this, "DataWidePOP25AutoResetEnable_A37221", CommonResources.AcgResources.ID_AUTORESETENABLE);
                    this.dataWidePOP25AutoResetEnable_A37221.DifferentiatedUserView = DifferentiatedUserViewType.Advanced;
                    this.dataWidePOP25AutoResetEnable_A37221.DataTransferOrder = 25;
                }
            }

            // Runs on every path, including when no field was rebuilt.
            this.FeatureSectionName = "POP25 / Wireless Programming";
            this.Id = 10065;
            this.UIName = CommonResources.AcgResources.ID_POP25WIRELESSPROGRAMMING;
            this.DataTransferOrder = 2;
        }
        
        /// <summary>
        /// Both reference hooks are empty, so this section sets and clears no links to other
        /// sections.
        /// </summary>
        public override void PopulateReferences()
        {
        }
        
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Dereferences the reject field, so that field must already exist, either from Init or
        /// from a matching name in Init(List&lt;string&gt;).
        /// </summary>
        public override void SetConstraints()
        {
            // The applicability rule is taken from DataWideConstraints, not computed in this
            // class.
            this.dataWidePOP25OTAPRejectEnable_A8671.IsApplicable = DataWideConstraints.ConListinfoRadWideOtapIndicationsIsAlertDisplay;
        }
        
        public override void SetupDependencies()
        {
            // Makes the reject flag a dependent of the indications field, matching the constraint
            // set in SetConstraints. Both fields must exist when this runs.
            this.dataWidePOP25OTAPIndications_A8670.AddDependentObject(this.dataWidePOP25OTAPRejectEnable_A8671);
        }

        /// <summary>
        /// Section-level diff flag, read from the inherited _HasDiffs. Each field has its own flag,
        /// exposed by the _HasDiffs properties further down.
        /// </summary>
        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

        
        /// <summary>
        /// The underlying raw value
        /// </summary>
        public int DataWidePOP25OTAPIndications_A8670Value
        {
            // Raw int value of the list field, as opposed to the formatted string in the UIValue
            // property below.
            get { return this.dataWidePOP25OTAPIndications_A8670.Value; }
            set { this.dataWidePOP25OTAPIndications_A8670.Value = value; }
        }

        /// <summary>
        /// The UI (formatted) value
        /// </summary>
        public string DataWidePOP25OTAPIndications_A8670_UIValue
        {
            // Reads and writes through the field's own UIValue member rather than Value, so
            // conversion between the string and the raw value is left to the field.
            get { return this.dataWidePOP25OTAPIndications_A8670.UIValue; }
            set { this.dataWidePOP25OTAPIndications_A8670.UIValue = value; }
        }

        /// <summary>
        /// Gets the AcpListField field object
        /// </summary>
        public AcpListField DataWidePOP25OTAPIndications_A8670
        {
            // Exposes the field object itself, so callers can reach members that the wrappers here
            // don't cover.
            get { return this.dataWidePOP25OTAPIndications_A8670; } 
        }

        /// <summary>
        /// Gets and sets the Applicable property
        /// </summary>
        public bool DataWidePOP25OTAPIndications_A8670_Applicable
        {
            // Applicable, Valid, Visible and Editable are plain pass-throughs to the field and
            // hold no state in this class.
            get { return this.dataWidePOP25OTAPIndications_A8670.Applicable; }
            set { this.dataWidePOP25OTAPIndications_A8670.Applicable = value; }
        }
        
        /// <summary>
        /// Gets and sets the Valid property
        /// </summary>
        public bool DataWidePOP25OTAPIndications_A8670_Valid
        {
            get { return this.dataWidePOP25OTAPIndications_A8670.Valid; }
            set { this.dataWidePOP25OTAPIndications_A8670.Valid = value; }
        }

        /// <summary>
        /// Gets and sets the Visible property
        /// </summary>
        public bool DataWidePOP25OTAPIndications_A8670_Visible
        {
            get { return this.dataWidePOP25OTAPIndications_A8670.Visible; }
            set { this.dataWidePOP25OTAPIndications_A8670.Visible = value; }
        }
        
        /// <summary> 
        /// Gets and sets the Editable property
        /// </summary>
        public bool DataWidePOP25OTAPIndications_A8670_Editable
        {
            get { return this.dataWidePOP25OTAPIndications_A8670.Editable; }
            set { this.dataWidePOP25OTAPIndications_A8670.Editable = value; }
        }

        /// <summary>
        /// Gets the UI formatted label
        /// </summary>
        internal string DataWidePOP25OTAPIndications_A8670_UILabel
        {
            // The label comes from the field's UIName, which Init set from the resource key.
            get { return this.dataWidePOP25OTAPIndications_A8670.UIName; }
        }    
        
        /// <summary>
        /// Gets or sets the HiddenStatic property
        /// </summary>
        internal bool DataWidePOP25OTAPIndications_A8670_HiddenStatic
        {
            // HiddenStatic and HiddenDynamic are internal, unlike the public state wrappers above
            // them.
            get { return this.dataWidePOP25OTAPIndications_A8670.HiddenStatic; }
            set { this.dataWidePOP25OTAPIndications_A8670.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the HiddenDynamic property
        /// </summary>
        internal bool DataWidePOP25OTAPIndications_A8670_HiddenDynamic
        {
            get { return this.dataWidePOP25OTAPIndications_A8670.HiddenDynamic; }
            set { this.dataWidePOP25OTAPIndications_A8670.HiddenDynamic = value; }
        }

        /// <summary>
        /// Gets whether the field has diffs
        /// </summary>
        public bool DataWidePOP25OTAPIndications_A8670_HasDiffs
        {
            // Reads the field's _HasDiffs member directly, not the section's flag.
            get { return this.dataWidePOP25OTAPIndications_A8670._HasDiffs; }
        }
        /// <summary>
        /// The underlying raw value
        /// </summary>
        public bool DataWidePOP25OTAPRejectEnable_A8671Value
        {
            // Raw bool value of the reject flag.
            get { return this.dataWidePOP25OTAPRejectEnable_A8671.Value; }
            set { this.dataWidePOP25OTAPRejectEnable_A8671.Value = value; }
        }

        /// <summary>
        /// Gets the bool field object
        /// </summary>
        public AcpField<bool> DataWidePOP25OTAPRejectEnable_A8671
        {
            get { return this.dataWidePOP25OTAPRejectEnable_A8671; } 
        }

        /// <summary>
        /// The UI (formatted) value
        /// </summary>
        public bool DataWidePOP25OTAPRejectEnable_A8671_UIValue
        {
            // A bool field has no formatted form. This UIValue wrapper reads and writes Value, the
            // same as the raw property above.
            get { return this.dataWidePOP25OTAPRejectEnable_A8671.Value; }
            set { this.dataWidePOP25OTAPRejectEnable_A8671.Value = value; }
        }

        /// <summary>
        /// Gets and sets the Applicable property
        /// </summary>
        public bool DataWidePOP25OTAPRejectEnable_A8671_Applicable
        {
            get { return this.dataWidePOP25OTAPRejectEnable_A8671.Applicable; }
            set { this.dataWidePOP25OTAPRejectEnable_A8671.Applicable = value; }
        }
        
        /// <summary>
        /// Gets and sets the Valid property
        /// </summary>
        public bool DataWidePOP25OTAPRejectEnable_A8671_Valid
        {
            get { return this.dataWidePOP25OTAPRejectEnable_A8671.Valid; }
            set { this.dataWidePOP25OTAPRejectEnable_A8671.Valid = value; }
        }

        /// <summary>
        /// Gets and sets the Visible property
        /// </summary>
        public bool DataWidePOP25OTAPRejectEnable_A8671_Visible
        {
            get { return this.dataWidePOP25OTAPRejectEnable_A8671.Visible; }
            set { this.dataWidePOP25OTAPRejectEnable_A8671.Visible = value; }
        }
        
        /// <summary> 
        /// Gets and sets the Editable property
        /// </summary>
        public bool DataWidePOP25OTAPRejectEnable_A8671_Editable
        {
            get { return this.dataWidePOP25OTAPRejectEnable_A8671.Editable; }
            set { this.dataWidePOP25OTAPRejectEnable_A8671.Editable = value; }
        }

        /// <summary>
        /// Gets the UI formatted label
        /// </summary>
        internal string DataWidePOP25OTAPRejectEnable_A8671_UILabel
        {
            get { return this.dataWidePOP25OTAPRejectEnable_A8671.UIName; }
        }    
        
        /// <summary>
        /// Gets or sets the HiddenStatic property
        /// </summary>
        internal bool DataWidePOP25OTAPRejectEnable_A8671_HiddenStatic
        {
            get { return this.dataWidePOP25OTAPRejectEnable_A8671.HiddenStatic; }
            set { this.dataWidePOP25OTAPRejectEnable_A8671.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the HiddenDynamic property
        /// </summary>
        internal bool DataWidePOP25OTAPRejectEnable_A8671_HiddenDynamic
        {
            get { return this.dataWidePOP25OTAPRejectEnable_A8671.HiddenDynamic; }
            set { this.dataWidePOP25OTAPRejectEnable_A8671.HiddenDynamic = value; }
        }

        /// <summary>
        /// Gets whether the field has diffs
        /// </summary>
        public bool DataWidePOP25OTAPRejectEnable_A8671_HasDiffs
        {
            // Diff flag for the reject field alone.
            get { return this.dataWidePOP25OTAPRejectEnable_A8671._HasDiffs; }
        }
        /// <summary>
        /// The underlying raw value
        /// </summary>
        public bool DataWidePOP25AutoResetEnable_A37221Value
        {
            get { return this.dataWidePOP25AutoResetEnable_A37221.Value; }
            set { this.dataWidePOP25AutoResetEnable_A37221.Value = value; }
        }

        /// <summary>
        /// Gets the bool field object
        /// </summary>
        public AcpField<bool> DataWidePOP25AutoResetEnable_A37221
        {
            get { return this.dataWidePOP25AutoResetEnable_A37221; } 
        }

        /// <summary>
        /// The UI (formatted) value
        /// </summary>
        public bool DataWidePOP25AutoResetEnable_A37221_UIValue
        {
            // As with the reject flag, UIValue here is only another name for Value.
            get { return this.dataWidePOP25AutoResetEnable_A37221.Value; }
            set { this.dataWidePOP25AutoResetEnable_A37221.Value = value; }
        }

        /// <summary>
        /// Gets and sets the Applicable property
        /// </summary>
        public bool DataWidePOP25AutoResetEnable_A37221_Applicable
        {
            get { return this.dataWidePOP25AutoResetEnable_A37221.Applicable; }
            set { this.dataWidePOP25AutoResetEnable_A37221.Applicable = value; }
        }
        
        /// <summary>
        /// Gets and sets the Valid property
        /// </summary>
        public bool DataWidePOP25AutoResetEnable_A37221_Valid
        {
            get { return this.dataWidePOP25AutoResetEnable_A37221.Valid; }
            set { this.dataWidePOP25AutoResetEnable_A37221.Valid = value; }
        }

        /// <summary>
        /// Gets and sets the Visible property
        /// </summary>
        public bool DataWidePOP25AutoResetEnable_A37221_Visible
        {
            get { return this.dataWidePOP25AutoResetEnable_A37221.Visible; }
            set { this.dataWidePOP25AutoResetEnable_A37221.Visible = value; }
        }
        
        /// <summary> 
        /// Gets and sets the Editable property
        /// </summary>
        public bool DataWidePOP25AutoResetEnable_A37221_Editable
        {
            get { return this.dataWidePOP25AutoResetEnable_A37221.Editable; }
            set { this.dataWidePOP25AutoResetEnable_A37221.Editable = value; }
        }

        /// <summary>
        /// Gets the UI formatted label
        /// </summary>
        internal string DataWidePOP25AutoResetEnable_A37221_UILabel
        {
            get { return this.dataWidePOP25AutoResetEnable_A37221.UIName; }
        }    
        
        /// <summary>
        /// Gets or sets the HiddenStatic property
        /// </summary>
        internal bool DataWidePOP25AutoResetEnable_A37221_HiddenStatic
        {
            get { return this.dataWidePOP25AutoResetEnable_A37221.HiddenStatic; }
            set { this.dataWidePOP25AutoResetEnable_A37221.HiddenStatic = value; }
        }

        /// <summary>
        /// Gets or sets the HiddenDynamic property
        /// </summary>
        internal bool DataWidePOP25AutoResetEnable_A37221_HiddenDynamic
        {
            get { return this.dataWidePOP25AutoResetEnable_A37221.HiddenDynamic; }
            set { this.dataWidePOP25AutoResetEnable_A37221.HiddenDynamic = value; }
        }

        /// <summary>
        /// Gets whether the field has diffs
        /// </summary>
        public bool DataWidePOP25AutoResetEnable_A37221_HasDiffs
        {
            // Last per-field diff flag. The section's own flag is HasDiffs.
            get { return this.dataWidePOP25AutoResetEnable_A37221._HasDiffs; }
        }
        /// <summary>
        /// Looks up another feature by id through the parent recordset's container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset ret = null;
            // Both links are checked in order before use. If either ParentRecset or its
            // ContainerDoc is null, the lookup is skipped.
            if (this.ParentRecset != null &&
                this.ParentRecset.ContainerDoc != null)
            {
                ret = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            // Returns null when a link was missing; otherwise it returns whatever
            // ContainerDoc.GetFeature gave back. Callers must be ready for null.
            return ret;
        }   
    }
}
