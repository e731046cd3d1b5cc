/*
 * Declares one feature section that groups four settings: two boolean flags and two
 * record-reference fields, each holding an integer Value and a string UIValue. The parameterless
 * Init builds all four fields and then sets the section's name, numeric id, UI label and transfer
 * order. The overload that takes producer fields rebuilds only the fields named in that list, and
 * only during a drop operation, and then sets the same section properties. Each field is exposed
 * through a family of pass-through properties for its value, UI value, applicability, validity,
 * visibility, editability, label, hidden flags and diff state. The reference, constraint and
 * dependency hooks are empty, and a private helper looks up other features through the parent
 * recordset's container document.
 */
using System;
using System.Collections.Generic;
using CommonResources; 
using AcpBusinessLayer;
using SeldeTro;
 
namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    #region Labtool

    /// <summary>
    /// The type is marked serializable, and the protected constructor below only passes info and
    /// context to the base. It does not call Init, so none of this class's field-building steps run
    /// on that path.
    /// </summary>
    [Serializable]
    public class Labtool : FeatureSection
    {
        #region Labtool Variables

        /// <summary>
        /// Backing field for a boolean flag. Init creates it with the value false. Every property
        /// of this class dereferences it directly, so it must be built before any property is
        /// touched.
        /// </summary>
        AcpField<bool> conPerMDCRunMDCDemodulator_A8494;
        /// <summary>
        /// Backing field for the second boolean flag. It is built and configured exactly like the
        /// one above.
        /// </summary>
        AcpField<bool> cnvPerLabtoolSyncMode_A19308;
        /// <summary>
        /// Record-reference field. Its Value is an int and its UIValue is a string, and the
        /// properties further down expose both.
        /// </summary>
        AcpRecRefField cnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474;
        /// <summary>
        /// Second record-reference field. It is created with the same trailing constructor
        /// arguments as the one above and a different label resource.
        /// </summary>
        AcpRecRefField cnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630;        

        #endregion

        #region Constructors and Functions

        /// <summary>
        /// Calls Init at once so that all four fields exist before any caller reads a property.
        /// Without this call, every pass-through getter would throw on a null field.
        /// </summary>
        public Labtool(FeatureNode parent) : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Constructor needed for Serialization
        /// </summary>
        protected Labtool(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Builds each field with this section as owner, a name string, and a resource label. It
        /// then puts each field in GroupGrid view with a DataTransferOrder of -1. Every run
        /// replaces all four instances, and each boolean field starts again at false.
        /// </summary>
        public override void Init()
        {
            // The name string here matches the public property name. The producer-field overload
            // looks up exactly these strings, so renaming a field means changing both Init
            // methods.
            conPerMDCRunMDCDemodulator_A8494 = new AcpField<bool>(false, this, "ConPerMDCRunMDCDemodulator_A8494", AcgResources.ID_MDCRUNMDCDEMODULATOR);
            // The field is configured through its public getter, which returns the instance that
            // was just assigned on the line above.
            ConPerMDCRunMDCDemodulator_A8494.DifferentiatedUserView = DifferentiatedUserViewType.GroupGrid;
            // Every field gets the same order of -1. As the comment on the section order notes, an
            // order only counts under GroupGrid view, which each field has just been given.
            ConPerMDCRunMDCDemodulator_A8494.DataTransferOrder = -1;
            cnvPerLabtoolSyncMode_A19308 = new AcpField<bool>(false, this, "CnvPerLabtoolSyncMode_A19308", AcgResources.ID_SYNCMODE);
            CnvPerLabtoolSyncMode_A19308.DifferentiatedUserView = DifferentiatedUserViewType.GroupGrid;
            CnvPerLabtoolSyncMode_A19308.DataTransferOrder = -1;
            // Both reference fields pass the same trailing arguments (null, null, true, false).
            // Only their name and label resource differ.
            cnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474 = new AcpRecRefField(this, "CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474", AcgResources.ID_CONVENTIONALPERSONALITYCHANNELOPTIONSLISTITEMID, null, null, true, false);
            CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.DifferentiatedUserView = DifferentiatedUserViewType.GroupGrid;
            CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.DataTransferOrder = -1;
            // This field's label resource is ID_CONVENTIONALPERSONALITYONETOUCHLISTITEMNAMEID,
            // spelled as written. Use that exact name when looking it up in AcgResources.
            cnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630 = new AcpRecRefField(this, "CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630", AcgResources.ID_CONVENTIONALPERSONALITYONETOUCHLISTITEMNAMEID, null, null, true, false);
            CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.DifferentiatedUserView = DifferentiatedUserViewType.GroupGrid;
            CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.DataTransferOrder = -1;
            
            // FeatureSection Properties
            FeatureSectionName = "Labtool";
            // The section name, id, label and order are set with identical values in both Init
            // overloads. Keep the two copies in step when changing any of them.
            Id = 10134;
            UIName = AcgResources.ID_LABTOOL;
            // The section-level order is set only after the fields are built. The fields keep
            // their own order of -1.
            DataTransferOrder = 15; // DataTransferOrder value is ignored if DifferentiatedUserView is not DifferentiatedUserViewType.GroupGrid

        }

        /// <summary>
        /// Rebuilds a field only if AppInfoManager.DropOperation is true and its name appears in a
        /// non-null producerFields list. For example, during a drop with the list
        /// ["CnvPerLabtoolSyncMode_A19308"], only the sync-mode field is replaced by a new false
        /// field. The other three keep their current instances and values. With a null list, or
        /// outside a drop, no field is touched, but the section properties below are still set.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            
            // Note: The Producer fields are the fields that can be modified. Other fields are consumers and can be updated from the producers.
            if ((AppInfoManager.DropOperation == true) && (producerFields != null))
            {
                // List.Contains makes an exact, case-sensitive string match against the field's
                // name. A field rebuilt here loses its previous value and returns to the
                // constructor default.
                if (producerFields.Contains("ConPerMDCRunMDCDemodulator_A8494"))
                {
                    // The field reference is overwritten with a new object. Any code still holding
                    // the old AcpField instance keeps pointing at the old one.
                    conPerMDCRunMDCDemodulator_A8494 = new AcpField<bool>(false, this, "ConPerMDCRunMDCDemodulator_A8494", AcgResources.ID_MDCRUNMDCDEMODULATOR);
                    ConPerMDCRunMDCDemodulator_A8494.DifferentiatedUserView = DifferentiatedUserViewType.GroupGrid;
                    ConPerMDCRunMDCDemodulator_A8494.DataTransferOrder = -1;
                }
                // Same rebuild for the sync-mode flag, which also restarts at false.
                if (producerFields.Contains("CnvPerLabtoolSyncMode_A19308"))
                {
                    cnvPerLabtoolSyncMode_A19308 = new AcpField<bool>(false, this, "CnvPerLabtoolSyncMode_A19308", AcgResources.ID_SYNCMODE);
                    CnvPerLabtoolSyncMode_A19308.DifferentiatedUserView = DifferentiatedUserViewType.GroupGrid;
                    CnvPerLabtoolSyncMode_A19308.DataTransferOrder = -1;
                }
                // Rebuilds the channel-options reference field with the same arguments Init uses.
                if (producerFields.Contains("CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474"))
                {
                    cnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474 = new AcpRecRefField(this, "CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474", AcgResources.ID_CONVENTIONALPERSONALITYCHANNELOPTIONSLISTITEMID, null, null, true, false);
                    CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.DifferentiatedUserView = DifferentiatedUserViewType.GroupGrid;
                    CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.DataTransferOrder = -1;
                }
                // Rebuilds the one-touch reference field. Its name string must match the one used
                // in Init for the lookup to succeed.
                if (producerFields.Contains("CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630"))
                {
                    cnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630 = new AcpRecRefField(this, "CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630", AcgResources.ID_CONVENTIONALPERSONALITYONETOUCHLISTITEMNAMEID, null, null, true, false);
                    CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.DifferentiatedUserView = DifferentiatedUserViewType.GroupGrid;
                    CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.DataTransferOrder = -1;
                }
            }

            // FeatureSection Properties
            FeatureSectionName = "Labtool";
            // These are the same section values the parameterless Init sets. They are applied
            // whether or not any field was rebuilt.
            Id = 10134;
            UIName = AcgResources.ID_LABTOOL;
            DataTransferOrder = 15; // DataTransferOrder value is ignored if DifferentiatedUserView is not DifferentiatedUserViewType.GroupGrid

        }

         

        #endregion

        #region ACP Generated
         
        #region Intilization Functions
        
        /// <summary>
        /// The body is empty, so this section sets up no links to other features when references
        /// are populated.
        /// </summary>
        public override void PopulateReferences()
        {

            // ----- No Direct References ----
        } 
        
        /// <summary>
        /// The body is empty, because PopulateReferences creates nothing that would need releasing.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// The body is empty, so none of the four fields gets a constraint from this class.
        /// </summary>
        public override void SetConstraints()
        {
        }
       

        /// <summary>
        /// Only fields which has dependency over others need to be set in setup dependencies
        /// </summary>
        public override void SetupDependencies()
        {
        }

        #endregion

        #region Properites

            /// <summary>
            /// Returns the section-level _HasDiffs member, which this class reads but never
            /// assigns. Each field's own diff flag is exposed separately below.
            /// </summary>
            public bool HasDiffs
            {
                get { return _HasDiffs; }
            }
            #region Table Properites
            #endregion
            #region Table Field Properties
        
        /// <summary>
        /// Reads and writes the boolean on the field object itself. If the field was never built,
        /// this throws a NullReferenceException.
        /// </summary>
        public bool ConPerMDCRunMDCDemodulator_A8494Value
        {
            get { return conPerMDCRunMDCDemodulator_A8494.Value; }
            set { conPerMDCRunMDCDemodulator_A8494.Value = value; }
        }
        
        /// <summary>
        /// Gets the ConPerMDCRunMDCDemodulator_A8494 field
        /// </summary>
        public AcpField<bool> ConPerMDCRunMDCDemodulator_A8494
        {
            get { return conPerMDCRunMDCDemodulator_A8494; }
        }
        
         
        /// <summary>
        /// For a boolean field, the UI value is the same Value with no conversion. This differs
        /// from the reference fields, whose UI value is a string.
        /// </summary>
        public bool ConPerMDCRunMDCDemodulator_A8494_UIValue
        { 
            get 
            {
                return conPerMDCRunMDCDemodulator_A8494.Value; 
            }
            set 
            {
                conPerMDCRunMDCDemodulator_A8494.Value = value; 
            }
        } 
        
        /// <summary>
        /// Forwards applicability to the field instance returned by the public getter, so no state
        /// is stored in the section.
        /// </summary>
        public bool ConPerMDCRunMDCDemodulator_A8494_Applicable
        {
            get { return this.ConPerMDCRunMDCDemodulator_A8494.Applicable; }
            set { this.ConPerMDCRunMDCDemodulator_A8494.Applicable = value; }
        }
        
        /// <summary>
        /// Forwards the validity flag to the field. Whatever sets Valid is responsible for it,
        /// because this class runs no validation.
        /// </summary>
        public bool ConPerMDCRunMDCDemodulator_A8494_Valid
        {
            get { return this.ConPerMDCRunMDCDemodulator_A8494.Valid; }
            set { this.ConPerMDCRunMDCDemodulator_A8494.Valid = value; }
        }
        
        /// <summary>
        /// Forwards visibility straight to the field instance.
        /// </summary>
        public bool ConPerMDCRunMDCDemodulator_A8494_Visible
        {
            get { return this.ConPerMDCRunMDCDemodulator_A8494.Visible; }
            set { this.ConPerMDCRunMDCDemodulator_A8494.Visible = value; }
        }
    
         
        /// <summary>
        /// Forwards editability straight to the field instance.
        /// </summary>
        public bool ConPerMDCRunMDCDemodulator_A8494_Editable
        {
            get { return this.ConPerMDCRunMDCDemodulator_A8494.Editable; }
            set { this.ConPerMDCRunMDCDemodulator_A8494.Editable = value; }
        }

        /// <summary>
        /// An internal, read-only label that returns the UIName built from the resource passed in
        /// Init.
        /// </summary>
        internal string ConPerMDCRunMDCDemodulator_A8494_UILabel
        {
            get { return this.ConPerMDCRunMDCDemodulator_A8494.UIName; }
        }
        
        /// <summary>
        /// HiddenStatic and the HiddenDynamic flag below are separate flags on the field. Setting
        /// one does not change the other.
        /// </summary>
        internal bool ConPerMDCRunMDCDemodulator_A8494_HiddenStatic
        {
            get { return this.ConPerMDCRunMDCDemodulator_A8494.HiddenStatic; }
            set { this.ConPerMDCRunMDCDemodulator_A8494.HiddenStatic = value; }
        }

        
        internal bool ConPerMDCRunMDCDemodulator_A8494_HiddenDynamic
        {
            get { return this.ConPerMDCRunMDCDemodulator_A8494.HiddenDynamic; }
            set { this.ConPerMDCRunMDCDemodulator_A8494.HiddenDynamic = value; }
        }

            /// <summary>
            /// Reports the diff state of this field alone, not of the whole section.
            /// </summary>
            public bool ConPerMDCRunMDCDemodulator_A8494_HasDiffs
            {
                get { return this.ConPerMDCRunMDCDemodulator_A8494._HasDiffs; }
            }

        /// <summary>
        /// The sync-mode flag follows the same pass-through pattern as the flag above, with false
        /// as its starting value.
        /// </summary>
        public bool CnvPerLabtoolSyncMode_A19308Value
        {
            get { return cnvPerLabtoolSyncMode_A19308.Value; }
            set { cnvPerLabtoolSyncMode_A19308.Value = value; }
        }
        
        /// <summary>
        /// Gets the CnvPerLabtoolSyncMode_A19308 field
        /// </summary>
        public AcpField<bool> CnvPerLabtoolSyncMode_A19308
        {
            get { return cnvPerLabtoolSyncMode_A19308; }
        }
        
         
        /// <summary>
        /// Returns the same boolean as the Value property above, with no separate UI form.
        /// </summary>
        public bool CnvPerLabtoolSyncMode_A19308_UIValue
        { 
            get 
            {
                return cnvPerLabtoolSyncMode_A19308.Value; 
            }
            set 
            {
                cnvPerLabtoolSyncMode_A19308.Value = value; 
            }
        } 
        
        public bool CnvPerLabtoolSyncMode_A19308_Applicable
        {
            get { return this.CnvPerLabtoolSyncMode_A19308.Applicable; }
            set { this.CnvPerLabtoolSyncMode_A19308.Applicable = value; }
        }
        
        public bool CnvPerLabtoolSyncMode_A19308_Valid
        {
            get { return this.CnvPerLabtoolSyncMode_A19308.Valid; }
            set { this.CnvPerLabtoolSyncMode_A19308.Valid = value; }
        }
        
        public bool CnvPerLabtoolSyncMode_A19308_Visible
        {
            get { return this.CnvPerLabtoolSyncMode_A19308.Visible; }
            set { this.CnvPerLabtoolSyncMode_A19308.Visible = value; }
        }
    
         
        public bool CnvPerLabtoolSyncMode_A19308_Editable
        {
            get { return this.CnvPerLabtoolSyncMode_A19308.Editable; }
            set { this.CnvPerLabtoolSyncMode_A19308.Editable = value; }
        }

        internal string CnvPerLabtoolSyncMode_A19308_UILabel
        {
            get { return this.CnvPerLabtoolSyncMode_A19308.UIName; }
        }
        
        internal bool CnvPerLabtoolSyncMode_A19308_HiddenStatic
        {
            get { return this.CnvPerLabtoolSyncMode_A19308.HiddenStatic; }
            set { this.CnvPerLabtoolSyncMode_A19308.HiddenStatic = value; }
        }

        
        internal bool CnvPerLabtoolSyncMode_A19308_HiddenDynamic
        {
            get { return this.CnvPerLabtoolSyncMode_A19308.HiddenDynamic; }
            set { this.CnvPerLabtoolSyncMode_A19308.HiddenDynamic = value; }
        }

            /// <summary>
            /// The diff state for the sync-mode field only.
            /// </summary>
            public bool CnvPerLabtoolSyncMode_A19308_HasDiffs
            {
                get { return this.CnvPerLabtoolSyncMode_A19308._HasDiffs; }
            }

            /// <summary>
            /// The integer Value of the reference field, passed straight through in both
            /// directions.
            /// </summary>
            public int CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474Value
            {
                get { return this.cnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.Value; }
                set { this.cnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.Value = value; }
            }

            /// <summary>
            /// The string UI form is read and written on the field itself. This class does no
            /// conversion between it and the integer Value.
            /// </summary>
            public string CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474_UIValue
            {
                get { return this.cnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.UIValue; }
                set { this.cnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.UIValue = value; }
            }

            /// <summary>
            /// Gets the CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474 field
            /// </summary>
            public AcpRecRefField CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474
            {
                // Returns the live instance. A later producer-field Init during a drop can replace
                // it, so callers should not cache it across such a call.
                get { return this.cnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474; }
            }

        public bool CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474_Applicable
        {
            get { return this.CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.Applicable; }
            set { this.CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.Applicable = value; }
        }

        public bool CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474_Valid
        {
            get { return this.CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.Valid; }
            set { this.CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.Valid = value; }
        }

        public bool CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474_Visible
        {
            get { return this.CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.Visible; }
            set { this.CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.Visible = value; }
        }

        public bool CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474_Editable
        {
            get { return this.CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.Editable; }
            set { this.CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.Editable = value; }
        }

        internal string CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474_UILabel
        {
            get { return this.CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.UIName; }
        }

        internal bool CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474_HiddenStatic
        {
            get { return this.CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.HiddenStatic; }
            set { this.CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.HiddenStatic = value; }
        }


        internal bool CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474_HiddenDynamic
        {
            get { return this.CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.HiddenDynamic; }
            set { this.CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474.HiddenDynamic = value; }
        }

            /// <summary>
            /// The diff state of the channel-options reference field alone.
            /// </summary>
            public bool CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474_HasDiffs
            {
                get { return this.CnvPerLabtoolConventionalPersonalityChannelOptionsListItemID_A20474._HasDiffs; }
            }

            /// <summary>
            /// The integer Value of the one-touch reference field, forwarded the same way as the
            /// channel-options one.
            /// </summary>
            public int CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630Value
            {
                get { return this.cnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.Value; }
                set { this.cnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.Value = value; }
            }

            /// <summary>
            /// The string UI form of the one-touch field. As with the other reference field, any
            /// conversion happens inside AcpRecRefField.
            /// </summary>
            public string CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630_UIValue
            {
                get { return this.cnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.UIValue; }
                set { this.cnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.UIValue = value; }
            }

            /// <summary>
            /// Gets the CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630 field
            /// </summary>
            public AcpRecRefField CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630
            {
                get { return this.cnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630; }
            }

        public bool CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630_Applicable
        {
            get { return this.CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.Applicable; }
            set { this.CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.Applicable = value; }
        }

        public bool CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630_Valid
        {
            get { return this.CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.Valid; }
            set { this.CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.Valid = value; }
        }

        public bool CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630_Visible
        {
            get { return this.CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.Visible; }
            set { this.CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.Visible = value; }
        }

        public bool CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630_Editable
        {
            get { return this.CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.Editable; }
            set { this.CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.Editable = value; }
        }

        internal string CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630_UILabel
        {
            get { return this.CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.UIName; }
        }

        internal bool CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630_HiddenStatic
        {
            get { return this.CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.HiddenStatic; }
            set { this.CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.HiddenStatic = value; }
        }


        internal bool CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630_HiddenDynamic
        {
            get { return this.CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.HiddenDynamic; }
            set { this.CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630.HiddenDynamic = value; }
        }

            /// <summary>
            /// The diff state of the one-touch field alone.
            /// </summary>
            public bool CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630_HasDiffs
            {
                get { return this.CnvPerLabtoolConventionalPersonalityOneTouchListItemID_A22630._HasDiffs; }
            }
        
            #endregion

        #endregion

        #region Data Record Functions
        
        /// <summary>
        /// Gets the feature associated with the id.  The feature must exist in the Features collection of the current table.
        /// </summary>
        /// <param name="id">The FeatureID</param>
        /// <returns>Returns the associated feature.  null, if not found.</returns>
        private IAcpRecordset GetFeature(int id)
        {
            // Starts as null and stays null unless both the parent recordset and its container
            // document are present.
            IAcpRecordset ret = null;
            // The && evaluates left to right and short-circuits, so ContainerDoc is only read
            // after ParentRecset is known to be non-null.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                // Delegates the lookup to the container document and returns whatever it gives
                // back for this id, including null.
                ret = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return ret;
        }


        #endregion

        #endregion 

    }//End of class

    #endregion
 
}
