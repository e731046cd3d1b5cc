/*
 * Defines the Option/Expansion Board feature section (id 10631), which holds three string fields:
 * board firmware version, board type and board name. Init builds all three AcpStringField objects
 * and then sets the section name, id, UI name and transfer order. Init(producerFields) sets the
 * same section values but is selective: during a drop operation with a non-null list it creates
 * only the fields named in the list, and otherwise it creates none. SetConstraints marks every
 * field non-editable, while SetupDependencies, PopulateReferences and DropReferences do nothing.
 * The remaining members are pass-through properties over each field's Value and state flags.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using ConfusabilityBridge;
namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    /// <summary>
    /// [Serializable] together with the protected (SerializationInfo, StreamingContext) constructor
    /// lets .NET serialization rebuild the section.
    /// </summary>
    [Serializable]
    public class OptionExpansionBoard : FeatureSection
    {
        #region Constructors

        /// <summary>
        /// Calls Init after the base constructor, so all three fields exist as soon as a section is
        /// constructed with a parent.
        /// </summary>
        public OptionExpansionBoard(FeatureNode parent)
            : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Does not call Init. The serialized data goes to the base constructor and no field
        /// objects are created here.
        /// </summary>
        protected OptionExpansionBoard(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

        #endregion // Constructors

        #region Initialize Feature Section

        /// <summary>
        /// Each field is built from the same first resource id, the section as owner, its property
        /// name as a string literal and its UI name resource. The last argument is 100 for firmware
        /// version and type and 14 for board name. These settings are repeated in
        /// Init(producerFields), so any change to a field must be made in both places.
        /// </summary>
        public override void Init()
        {
          // Field creation
          
          //create AcpFields
            radInfoOptionExpansionBoardBoardFirmwareVersion_A37048 = new AcpStringField(AcgResources.ID_NA,
              this, "RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048",AcgResources.ID_BOARDFIRMWAREVERSION,
              100);
            
            // DifferentiatedUserView and DataTransferOrder are set on each field right after it is
            // constructed. The field-level order of -1 is separate from the section-level order of
            // 7 set below.
            radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.DifferentiatedUserView  = DifferentiatedUserViewType.None;
            radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.DataTransferOrder = -1;

            radInfoOptionExpansionBoardBoardType_A37049 = new AcpStringField(AcgResources.ID_NA,
              this, "RadInfoOptionExpansionBoardBoardType_A37049",AcgResources.ID_BOARDTYPE,
              100);
            
            radInfoOptionExpansionBoardBoardType_A37049.DifferentiatedUserView  = DifferentiatedUserViewType.None;
            radInfoOptionExpansionBoardBoardType_A37049.DataTransferOrder = -1;

            // The string name passed here must match the literal that Init(producerFields) checks,
            // because that overload selects fields by this exact string.
            radInfoOptionExpansionBoardBoardName_A37549 = new AcpStringField(AcgResources.ID_NA,           
                     this, "RadInfoOptionExpansionBoardBoardName_A37549",AcgResources.ID_BOARDNAME,
              14);
            
            radInfoOptionExpansionBoardBoardName_A37549.DifferentiatedUserView  = DifferentiatedUserViewType.None;
            radInfoOptionExpansionBoardBoardName_A37549.DataTransferOrder = -1;


          // Section-Level information
          
          // Name of the AcpFeatureNode instance
          this.FeatureSectionName = "Option/Expansion Board";  
            // Section-level values are set after the fields; the same assignments appear again at
            // the end of Init(producerFields).
            this.Id = 10631;
            this.UIName = AcgResources.ID_OPTIONEXPANSIONBOARD;
            this.DataTransferOrder = 7;
            
        }
        
        /// <summary>
        /// Fields are built only when AppInfoManager.DropOperation is true and producerFields is
        /// non-null. For example, a list holding only RadInfoOptionExpansionBoardBoardType_A37049
        /// creates just the type field and leaves the firmware version and name fields unassigned.
        /// When DropOperation is false or the list is null, no field is created, yet the section
        /// name, id, UI name and transfer order are still set.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
          // Field Creation
          // Create only the fields the client wants created
          // Set all top and mid-level feature section variables
            
              // create each AcpField
              // check if each field that can be created by the producer has
               // been requested (if AppInfoManager.DropOperation  is true, 
               // otherwise this method was not envoked by the producer
                if(AppInfoManager.DropOperation && producerFields != null)
                {
                  // List.Contains compares strings exactly and case-sensitively, so each requested
                  // name must equal the property-name literal passed to the constructor.
                  if(producerFields.Contains("RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048"))
                  {
                    radInfoOptionExpansionBoardBoardFirmwareVersion_A37048 = new AcpStringField(AcgResources.ID_NA,
              this, "RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048",AcgResources.ID_BOARDFIRMWAREVERSION,
              100);
            
            radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.DifferentiatedUserView  = DifferentiatedUserViewType.None;
            radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.DataTransferOrder = -1;
                  }

                  if(producerFields.Contains("RadInfoOptionExpansionBoardBoardType_A37049"))
                  {
                    radInfoOptionExpansionBoardBoardType_A37049 = new AcpStringField(AcgResources.ID_NA,
              this, "RadInfoOptionExpansionBoardBoardType_A37049",AcgResources.ID_BOARDTYPE,
              100);
            
            radInfoOptionExpansionBoardBoardType_A37049.DifferentiatedUserView  = DifferentiatedUserViewType.None;
            radInfoOptionExpansionBoardBoardType_A37049.DataTransferOrder = -1;
                  }

                  if(producerFields.Contains("RadInfoOptionExpansionBoardBoardName_A37549"))
                  {
                    radInfoOptionExpansionBoardBoardName_A37549 = new AcpStringField(AcgResources.ID_NA,           
                     this, "RadInfoOptionExpansionBoardBoardName_A37549",AcgResources.ID_BOARDNAME,
              14);
            
            radInfoOptionExpansionBoardBoardName_A37549.DifferentiatedUserView  = DifferentiatedUserViewType.None;
            radInfoOptionExpansionBoardBoardName_A37549.DataTransferOrder = -1;
                  }

                }
          
          // Set section-level variables
            this.FeatureSectionName = "Option/Expansion Board";  
            // These section values are set whether or not any field was created above.
            this.Id = 10631;
            this.UIName = AcgResources.ID_OPTIONEXPANSIONBOARD;
            this.DataTransferOrder = 7;
            
        }
        
        /// <summary>
        /// This section resolves no references to other sections, and DropReferences releases none.
        /// </summary>
        public override void PopulateReferences()
        {
            
        }
        
        public override void DropReferences()
        {
            
        }
        
        #endregion  // Initialize Feature Section

        #region SetConstraints

        /// <summary>
        /// Dereferences all three fields, so each must already exist. If Init(producerFields)
        /// skipped a field, this throws NullReferenceException.
        /// </summary>
        public override void SetConstraints()
        {
                  // AcpAlwaysNonEditable is assigned to IsEditable, the constraint, not to the
                  // Editable flag that the wrappers below expose.
                  radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
          
                  radInfoOptionExpansionBoardBoardType_A37049.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
          
                  radInfoOptionExpansionBoardBoardName_A37549.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
          

        }
        #endregion  // SetConstraints
        #region Dependencies

        /// <summary>
        /// No field here is tied to another field or section, so nothing is wired up.
        /// </summary>
        public override void SetupDependencies()
        {
            
        }

        #endregion // Dependencies

        #region Supporting Properties

        /// <summary>
        /// Returns the section-wide _HasDiffs inherited from FeatureSection, as distinct from the
        /// per-field _HasDiffs wrappers below.
        /// </summary>
        public bool HasDiffs
        {
          get { return this._HasDiffs ; }
        }


        /// <summary>
        /// Value and _UIValue forward to the same field Value with no conversion. Either one throws
        /// NullReferenceException if the Init overload that ran did not create this field.
        /// </summary>
        public string RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048Value
        {
            get  
            { 
              return this.radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.Value; 
            }
            set 
            { 
              this.radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.Value = value; 
            }
        }
        /// <summary>
        /// Exposes the field object itself for callers that need members the wrappers do not
        /// forward.
        /// </summary>
        public AcpField<string> RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048
        {
            get { return this.radInfoOptionExpansionBoardBoardFirmwareVersion_A37048; }
        }
        public string RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048_UIValue
        {
            get  
            { 
               return this.radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.Value; 
            }
            set 
            { 
               this.radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.Value = value; 
            }
        }
        public bool RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048_Applicable
        {
            get { return radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.Applicable; }
            set { radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.Applicable = value; }
        }
        public bool RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048_Valid
        {
            get { return radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.Valid; }
            set { radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.Valid = value; }
        }
        public bool RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048_Visible
        {
            get { return radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.Visible; }
            set { radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.Visible = value;}
        }
        public bool RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048_Editable
        {
            get { return radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.Editable; }
            set { radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.Editable = value; }
        }
        
        /// <summary>
        /// Internal and read-only; returns the field's UIName.
        /// </summary>
        internal string RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048_UILabel
        {
            get { return radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.UIName; }
        }
    
        /// <summary>
        /// HiddenStatic and HiddenDynamic are separate flags on the field; these wrappers neither
        /// combine them nor touch Visible.
        /// </summary>
        internal bool RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048_HiddenStatic
        {
            get { return radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.HiddenStatic;}
            set { radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.HiddenStatic=value;}
        }
        
        internal bool RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048_HiddenDynamic
        {
            get { return radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.HiddenDynamic;}
            set { radInfoOptionExpansionBoardBoardFirmwareVersion_A37048.HiddenDynamic=value;}
        }
        /// <summary>
        /// Reports differences for this one field only, unlike the section-wide HasDiffs.
        /// </summary>
        public bool RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048_HasDiffs
        {
          get { return radInfoOptionExpansionBoardBoardFirmwareVersion_A37048._HasDiffs; }
        }
     
        /// <summary>
        /// Same forwarding pattern as the firmware version wrappers, applied to the board type
        /// field.
        /// </summary>
        public string RadInfoOptionExpansionBoardBoardType_A37049Value
        {
            get  
            { 
              return this.radInfoOptionExpansionBoardBoardType_A37049.Value; 
            }
            set 
            { 
              this.radInfoOptionExpansionBoardBoardType_A37049.Value = value; 
            }
        }
        public AcpField<string> RadInfoOptionExpansionBoardBoardType_A37049
        {
            get { return this.radInfoOptionExpansionBoardBoardType_A37049; }
        }
        public string RadInfoOptionExpansionBoardBoardType_A37049_UIValue
        {
            get  
            { 
               return this.radInfoOptionExpansionBoardBoardType_A37049.Value; 
            }
            set 
            { 
               this.radInfoOptionExpansionBoardBoardType_A37049.Value = value; 
            }
        }
        public bool RadInfoOptionExpansionBoardBoardType_A37049_Applicable
        {
            get { return radInfoOptionExpansionBoardBoardType_A37049.Applicable; }
            set { radInfoOptionExpansionBoardBoardType_A37049.Applicable = value; }
        }
        public bool RadInfoOptionExpansionBoardBoardType_A37049_Valid
        {
            get { return radInfoOptionExpansionBoardBoardType_A37049.Valid; }
            set { radInfoOptionExpansionBoardBoardType_A37049.Valid = value; }
        }
        public bool RadInfoOptionExpansionBoardBoardType_A37049_Visible
        {
            get { return radInfoOptionExpansionBoardBoardType_A37049.Visible; }
            set { radInfoOptionExpansionBoardBoardType_A37049.Visible = value;}
        }
        public bool RadInfoOptionExpansionBoardBoardType_A37049_Editable
        {
            get { return radInfoOptionExpansionBoardBoardType_A37049.Editable; }
            set { radInfoOptionExpansionBoardBoardType_A37049.Editable = value; }
        }
        
        internal string RadInfoOptionExpansionBoardBoardType_A37049_UILabel
        {
            get { return radInfoOptionExpansionBoardBoardType_A37049.UIName; }
        }
    
        internal bool RadInfoOptionExpansionBoardBoardType_A37049_HiddenStatic
        {
            get { return radInfoOptionExpansionBoardBoardType_A37049.HiddenStatic;}
            set { radInfoOptionExpansionBoardBoardType_A37049.HiddenStatic=value;}
        }
        
        internal bool RadInfoOptionExpansionBoardBoardType_A37049_HiddenDynamic
        {
            get { return radInfoOptionExpansionBoardBoardType_A37049.HiddenDynamic;}
            set { radInfoOptionExpansionBoardBoardType_A37049.HiddenDynamic=value;}
        }
        public bool RadInfoOptionExpansionBoardBoardType_A37049_HasDiffs
        {
          get { return radInfoOptionExpansionBoardBoardType_A37049._HasDiffs; }
        }
     
        /// <summary>
        /// Same forwarding pattern for the board name field, which is built with 14 rather than 100
        /// as its last constructor argument.
        /// </summary>
        public string RadInfoOptionExpansionBoardBoardName_A37549Value
        {
            get  
            { 
              return this.radInfoOptionExpansionBoardBoardName_A37549.Value; 
            }
            set 
            { 
              this.radInfoOptionExpansionBoardBoardName_A37549.Value = value; 
            }
        }
        public AcpField<string> RadInfoOptionExpansionBoardBoardName_A37549
        {
            get { return this.radInfoOptionExpansionBoardBoardName_A37549; }
        }
        public string RadInfoOptionExpansionBoardBoardName_A37549_UIValue
        {
            get  
            { 
               return this.radInfoOptionExpansionBoardBoardName_A37549.Value; 
            }
            set 
            { 
               this.radInfoOptionExpansionBoardBoardName_A37549.Value = value; 
            }
        }
        public bool RadInfoOptionExpansionBoardBoardName_A37549_Applicable
        {
            get { return radInfoOptionExpansionBoardBoardName_A37549.Applicable; }
            set { radInfoOptionExpansionBoardBoardName_A37549.Applicable = value; }
        }
        public bool RadInfoOptionExpansionBoardBoardName_A37549_Valid
        {
            get { return radInfoOptionExpansionBoardBoardName_A37549.Valid; }
            set { radInfoOptionExpansionBoardBoardName_A37549.Valid = value; }
        }
        public bool RadInfoOptionExpansionBoardBoardName_A37549_Visible
        {
            get { return radInfoOptionExpansionBoardBoardName_A37549.Visible; }
            set { radInfoOptionExpansionBoardBoardName_A37549.Visible = value;}
        }
        public bool RadInfoOptionExpansionBoardBoardName_A37549_Editable
        {
            get { return radInfoOptionExpansionBoardBoardName_A37549.Editable; }
            set { radInfoOptionExpansionBoardBoardName_A37549.Editable = value; }
        }
        
        internal string RadInfoOptionExpansionBoardBoardName_A37549_UILabel
        {
            get { return radInfoOptionExpansionBoardBoardName_A37549.UIName; }
        }
    
        internal bool RadInfoOptionExpansionBoardBoardName_A37549_HiddenStatic
        {
            get { return radInfoOptionExpansionBoardBoardName_A37549.HiddenStatic;}
            set { radInfoOptionExpansionBoardBoardName_A37549.HiddenStatic=value;}
        }
        
        internal bool RadInfoOptionExpansionBoardBoardName_A37549_HiddenDynamic
        {
            get { return radInfoOptionExpansionBoardBoardName_A37549.HiddenDynamic;}
            set { radInfoOptionExpansionBoardBoardName_A37549.HiddenDynamic=value;}
        }
        public bool RadInfoOptionExpansionBoardBoardName_A37549_HasDiffs
        {
          get { return radInfoOptionExpansionBoardBoardName_A37549._HasDiffs; }
        }
                
        #endregion        

        #region Member Variables

        /// <summary>
        /// These private fields are assigned only by the Init overloads; until one runs, or when
        /// Init(producerFields) skips one, the field stays null.
        /// </summary>
        AcpField<string> radInfoOptionExpansionBoardBoardFirmwareVersion_A37048;
        AcpField<string> radInfoOptionExpansionBoardBoardType_A37049;
        AcpField<string> radInfoOptionExpansionBoardBoardName_A37549;

        #endregion // Member Variables

        /// <summary>
        /// Looks up a feature by id in the parent recordset's container document. It returns null
        /// when ParentRecset or its ContainerDoc is null.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;

            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return feature;

        }   
    }
}
