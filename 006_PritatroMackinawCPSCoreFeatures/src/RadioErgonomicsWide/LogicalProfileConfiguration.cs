/*
 * Holds four record-reference fields that each select a radio profile for covert, default, loud
 * audio and surveillance use, and exposes their values, display text and state flags to the rest
 * of the program. The public constructor runs Init, which builds the fields, each with a single
 * disabled choice mapped to 0, and sets the section's name, id, label and transfer order; the list
 * overload of Init rebuilds only the fields named in a producer list during a drop operation.
 * PopulateReferences then binds every field to the recordset that GetFeature finds for feature id
 * 2077 in the container document, SetConstraints gives all four the same index check, and
 * SetupDependencies links default and covert in both directions and loud audio to default. Those
 * three methods dereference the fields, so they can run only after the fields exist. The
 * properties that follow pass straight through to the field objects and keep no state of their
 * own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using Pritatro.MackinawCPS;


namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    /// <summary>
    /// The Serializable attribute works together with the protected (SerializationInfo,
    /// StreamingContext) constructor below, so instances can be rebuilt through the base class's
    /// serialization path as well as built fresh from a parent node.
    /// </summary>
    [Serializable()]
    public class LogicalProfileConfiguration : AcpBusinessLayer.FeatureSection
    {
        #region Construction and Initialization


        /// <summary>
        /// Hands the parent node to the base class and then calls Init, so all four field objects
        /// and the section metadata are in place before PopulateReferences, SetConstraints or
        /// SetupDependencies can be called on the new instance.
        /// </summary>
        public LogicalProfileConfiguration(AcpBusinessLayer.FeatureNode parent):base(parent) 
        {                           
            Init();
        }

        /// <summary>
        /// Unlike the public constructor, this one does not call Init; the instance holds only what
        /// the base serialization constructor restores, and nothing in this class creates the four
        /// fields on this path.
        /// </summary>
        protected LogicalProfileConfiguration(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {   
        }

        /// <summary>
        /// Creates all four fields unconditionally, each with its persisted name, a resource label,
        /// a choice list holding only the disabled entry paired with value 0, and the flags true
        /// and false. Each field then gets its own transfer order in steps of one: covert 200,
        /// default 201, loud audio 202, surveillance 203. The section itself gets transfer order 9,
        /// so its order and its fields' orders are set in separate ranges.
        /// </summary>
        public override void Init()
        {
            // The name string passed as the second argument is the same string Init(List) looks
            // for in producerFields; renaming it in one place and not the other stops the drop
            // path from rebuilding this field.
            radErgoWideLogicalProfileConfigurationCovertProfile_A43135 = new AcpBusinessLayer.AcpRecRefField(this, "RadErgoWideLogicalProfileConfigurationCovertProfile_A43135", CommonResources.AcgResources.ID_COVERTPROFILE, new string[] {CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
            // Every field in this section is given the same differentiated user view setting,
            // None.
            radErgoWideLogicalProfileConfigurationCovertProfile_A43135.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;   
            // The four orders 200 to 203 are distinct and consecutive; a field added to this
            // section would take its own value, following the same scheme in both Init overloads.
            radErgoWideLogicalProfileConfigurationCovertProfile_A43135.DataTransferOrder = 200;   
            radErgoWideLogicalProfileConfigurationDefaultProfile_A43136 = new AcpBusinessLayer.AcpRecRefField(this, "RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136", CommonResources.AcgResources.ID_DEFAULTPROFILE, new string[] {CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
            radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;   
            radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.DataTransferOrder = 201;   
            radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137 = new AcpBusinessLayer.AcpRecRefField(this, "RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137", CommonResources.AcgResources.ID_LOUDAUDIO, new string[] {CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
            radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;   
            radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.DataTransferOrder = 202;   
            radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138 = new AcpBusinessLayer.AcpRecRefField(this, "RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138", CommonResources.AcgResources.ID_SURVEILLANCEPROFILE, new string[] {CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
            radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;   
            radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.DataTransferOrder = 203;   
            // These four assignments are repeated word for word at the end of Init(List), so a
            // change to the section name, id, label or transfer order has to be made in both
            // places to keep the two paths in step.
            FeatureSectionName = "Logical Profile Configuration";
            Id = 10818;
            UIName = CommonResources.AcgResources.ID_LOGICALPROFILECONFIGURATION;
            DataTransferOrder = 9;
        }

        /// <summary>
        /// Rebuilds a field only when SeldeTro.AppInfoManager.DropOperation is true, producerFields
        /// is not null and the list contains that field's exact name; every other field keeps the
        /// object it already had. Example: with DropOperation true and a list holding only the
        /// default profile's name, just the default field is replaced and the covert, loud audio
        /// and surveillance fields stay as they were. The section metadata at the end is assigned
        /// on every call, whichever branch is taken.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Both conditions must hold; the null test keeps the Contains calls below from running
            // on a null list, and when either fails no field is created or replaced.
            if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
            {
                // List<string>.Contains compares with the default string equality, which is
                // ordinal and case-sensitive, so the name in the list must match this literal
                // exactly, including the suffix.
                if (producerFields.Contains("RadErgoWideLogicalProfileConfigurationCovertProfile_A43135"))
                {
                    // The replacement is a new field object; PopulateReferences, SetConstraints
                    // and SetupDependencies set the recordset, validator and dependents on
                    // whatever object the field holds when they run, so the new object receives
                    // them only if those methods run after this.
                    radErgoWideLogicalProfileConfigurationCovertProfile_A43135 = new AcpBusinessLayer.AcpRecRefField(this, "RadErgoWideLogicalProfileConfigurationCovertProfile_A43135", CommonResources.AcgResources.ID_COVERTPROFILE, new string[] {CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
                    radErgoWideLogicalProfileConfigurationCovertProfile_A43135.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;   
                    radErgoWideLogicalProfileConfigurationCovertProfile_A43135.DataTransferOrder = 200;   
                }
                if (producerFields.Contains("RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136"))
                {
                    radErgoWideLogicalProfileConfigurationDefaultProfile_A43136 = new AcpBusinessLayer.AcpRecRefField(this, "RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136", CommonResources.AcgResources.ID_DEFAULTPROFILE, new string[] {CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
                    radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;   
                    radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.DataTransferOrder = 201;   
                }
                if (producerFields.Contains("RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137"))
                {
                    radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137 = new AcpBusinessLayer.AcpRecRefField(this, "RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137", CommonResources.AcgResources.ID_LOUDAUDIO, new string[] {CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
                    radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;   
                    radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.DataTransferOrder = 202;   
                }
                if (producerFields.Contains("RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138"))
                {
                    radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138 = new AcpBusinessLayer.AcpRecRefField(this, "RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138", CommonResources.AcgResources.ID_SURVEILLANCEPROFILE, new string[] {CommonResources.AcgResources.ID_DISABLED }, new int[] { 0 }, true, false);
                    radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;   
                    radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.DataTransferOrder = 203;   
                }
            }
            // Reached on every call, including when no field was rebuilt, so the section's name,
            // id 10818, label and transfer order 9 are always reset here.
            FeatureSectionName = "Logical Profile Configuration";
            Id = 10818;
            UIName = CommonResources.AcgResources.ID_LOGICALPROFILECONFIGURATION;
            DataTransferOrder = 9;
        }

        /// <summary>
        /// Binds each of the four fields to a recordset fetched with the same feature id, 2077, so
        /// all four draw their choices from the same feature. The calls run in the order covert,
        /// default, surveillance, loud audio, which differs from the order the fields are created
        /// in Init. When the parent recordset or its container document is missing, GetFeature
        /// returns null and that null is what each SetRecset call receives.
        /// </summary>
        public override void PopulateReferences()
        { 
            // Each line makes its own GetFeature call rather than reusing one result; a field that
            // was never created throws a NullReferenceException at its line here.
            radErgoWideLogicalProfileConfigurationCovertProfile_A43135.SetRecset(GetFeature(2077));
            radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.SetRecset(GetFeature(2077));
            radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.SetRecset(GetFeature(2077));
            radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.SetRecset(GetFeature(2077));
        }

        /// <summary>
        /// Overrides the base with an empty body, so nothing in this class undoes the SetRecset
        /// bindings made by PopulateReferences.
        /// </summary>
        public override void DropReferences()
        { 
        }

        #endregion Construction and Initialization

        #region Internal Field Constraints        

        /// <summary>
        /// Assigns one shared validator,
        /// RadioErgonomicsWideConstraints.ConRadioProfileDifferentValid, as IsIndexValid on all
        /// four fields, replacing any validator the field objects held before; what the check
        /// accepts is defined in that constraints class.
        /// </summary>
        public override void SetConstraints()
        {
            radErgoWideLogicalProfileConfigurationCovertProfile_A43135.IsIndexValid = RadioErgonomicsWideConstraints.ConRadioProfileDifferentValid; 
            radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.IsIndexValid = RadioErgonomicsWideConstraints.ConRadioProfileDifferentValid; 
            radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.IsIndexValid = RadioErgonomicsWideConstraints.ConRadioProfileDifferentValid; 
            radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.IsIndexValid = RadioErgonomicsWideConstraints.ConRadioProfileDifferentValid; 
        }
        #endregion Internal Field Constraints

        #region DependentObjects

        /// <summary>
        /// Registers three links: covert is added as a dependent of default, default is added as a
        /// dependent of covert, and default is added as a dependent of loud audio. Default and
        /// covert therefore point at each other, loud audio points only at default, and
        /// surveillance takes part in no link set here. Each call adds to the field object
        /// currently held, so it has to run after the fields are created.
        /// </summary>
        public override void SetupDependencies()
        {
            radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.AddDependentObject(radErgoWideLogicalProfileConfigurationCovertProfile_A43135);
            radErgoWideLogicalProfileConfigurationCovertProfile_A43135.AddDependentObject(radErgoWideLogicalProfileConfigurationDefaultProfile_A43136);
            radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.AddDependentObject(radErgoWideLogicalProfileConfigurationDefaultProfile_A43136);
        }
        #endregion

        #region Public Properties


               
        

        /// <summary>
        /// Radio profile referenced by RadErgoWideLogicalProfileConfigurationCovertProfile_A43135 .
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfiles RadioProfilesForRadErgoWideLogicalProfileConfigurationCovertProfile_A43135
        {   
            // The as cast yields null when ReferencedNode is null or is not a RadioProfiles
            // instance, so callers of this property must check for null before use.
            get
            {        				
                return radErgoWideLogicalProfileConfigurationCovertProfile_A43135.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfiles;
            }
        }
        
               
        

        /// <summary>
        /// Radio profile referenced by RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136 .
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfiles RadioProfilesForRadErgoWideLogicalProfileConfigurationDefaultProfile_A43136
        {   
            get
            {        				
                // Same cast as for the covert field; null results when the default field
                // references nothing or something other than RadioProfiles.
                return radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfiles;
            }
        }
        
               
        

        /// <summary>
        /// Radio profile referenced by RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138 .
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfiles RadioProfilesForRadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138
        {   
            get
            {        				
                // Returns null in the same cases for the surveillance field, for example before
                // PopulateReferences has bound it to a recordset.
                return radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfiles;
            }
        }
        
               
        

        /// <summary>
        /// Radio profile referenced by radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137 .
        /// </summary>
        public Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfiles RadioProfilesForradErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137
        {   
            get
            {        				
                // Returns the RadioProfiles node referenced by the loud audio field, or null when
                // the reference is missing or of another type.
                return radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.RadioProfiles.RadioProfiles;
            }
        }

        /// <summary>
        /// Reads the section-level _HasDiffs member that this class inherits rather than declares;
        /// it is not computed from the four per-field HasDiffs properties below.
        /// </summary>
        public bool HasDiffs
        {
            get 
            {
                return _HasDiffs;
            }
        }

     
        // GrayArea Implementation for RadErgoWideLogicalProfileConfigurationCovertProfile_A43135.

        /// <summary>
        /// Value of RadErgoWideLogicalProfileConfigurationCovertProfile_A43135 
        /// </summary>        
        public int RadErgoWideLogicalProfileConfigurationCovertProfile_A43135Value
        {
            // Value is the field's integer value; in the choice list built by Init the only entry
            // is the disabled one, paired with 0.
            get
            {
                return radErgoWideLogicalProfileConfigurationCovertProfile_A43135.Value;
            }    
            set
            {
                // The setter writes straight to the field object; this class does no range or
                // validity check of its own before the assignment.
                radErgoWideLogicalProfileConfigurationCovertProfile_A43135.Value = value;           
            }
        }
        /// <summary>
        /// UI Value of RadErgoWideLogicalProfileConfigurationCovertProfile_A43135 
        /// </summary>        
        public string RadErgoWideLogicalProfileConfigurationCovertProfile_A43135_UIValue
        {
            get
            {
               // UIValue is the field's text form of its selection, read and written through the
               // field object rather than converted here.
               return radErgoWideLogicalProfileConfigurationCovertProfile_A43135.UIValue;
            }    
            set
            {
                radErgoWideLogicalProfileConfigurationCovertProfile_A43135.UIValue = value;    
            }
        }

        /// <summary>
        /// Getter  RadErgoWideLogicalProfileConfigurationCovertProfile_A43135 
        /// </summary>        
        public AcpBusinessLayer.AcpRecRefField RadErgoWideLogicalProfileConfigurationCovertProfile_A43135
        {
            get
            {
                // Returns the field object itself, giving callers direct access to members such as
                // SetRecset or ReferencedNode that the other wrappers do not expose.
                return radErgoWideLogicalProfileConfigurationCovertProfile_A43135;
            }    
        }

        /// <summary>
        /// Applicable of RadErgoWideLogicalProfileConfigurationCovertProfile_A43135 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationCovertProfile_A43135_Applicable
        {
            // Applicable, Valid, Visible and Editable below each forward a single flag to the
            // covert field with no logic in this class, so the field object alone decides what a
            // change to them affects.
            get
            {
                return radErgoWideLogicalProfileConfigurationCovertProfile_A43135.Applicable;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationCovertProfile_A43135.Applicable = value;
            }
        }                 
        /// <summary>
        /// Valid of RadErgoWideLogicalProfileConfigurationCovertProfile_A43135 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationCovertProfile_A43135_Valid
        {
            get
            {
                return radErgoWideLogicalProfileConfigurationCovertProfile_A43135.Valid;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationCovertProfile_A43135.Valid = value;
            }
        }                 
        /// <summary>
        /// Visible of RadErgoWideLogicalProfileConfigurationCovertProfile_A43135 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationCovertProfile_A43135_Visible
        {
            get
            {
                return radErgoWideLogicalProfileConfigurationCovertProfile_A43135.Visible;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationCovertProfile_A43135.Visible = value;
            }
        }                 
        /// <summary>
        /// Editable of RadErgoWideLogicalProfileConfigurationCovertProfile_A43135 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationCovertProfile_A43135_Editable
        {
            get
            {
                return radErgoWideLogicalProfileConfigurationCovertProfile_A43135.Editable;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationCovertProfile_A43135.Editable = value;
            }
        } 

        /// <summary>
        /// Returns the field's UIName, the label resource passed to its constructor in Init, and is
        /// visible only inside this assembly.
        /// </summary>
        internal string RadErgoWideLogicalProfileConfigurationCovertProfile_A43135_UILabel
        {
            get { return radErgoWideLogicalProfileConfigurationCovertProfile_A43135.UIName; }
        }

        /// <summary>
        /// The static and dynamic hidden flags are kept as two separate properties on the field and
        /// exposed here only within the assembly.
        /// </summary>
        internal bool RadErgoWideLogicalProfileConfigurationCovertProfile_A43135_HiddenStatic
        {
            get { return radErgoWideLogicalProfileConfigurationCovertProfile_A43135.HiddenStatic; }
            set { radErgoWideLogicalProfileConfigurationCovertProfile_A43135.HiddenStatic = value; }
        }

        internal bool RadErgoWideLogicalProfileConfigurationCovertProfile_A43135_HiddenDynamic
        {
            get { return radErgoWideLogicalProfileConfigurationCovertProfile_A43135.HiddenDynamic; }
            set { radErgoWideLogicalProfileConfigurationCovertProfile_A43135.HiddenDynamic = value; }
        }
        /// <summary>
        /// Reads the covert field's own _HasDiffs member directly, independent of the section-level
        /// HasDiffs above.
        /// </summary>
        public bool RadErgoWideLogicalProfileConfigurationCovertProfile_A43135_HasDiffs
        {
            get
            {
                return radErgoWideLogicalProfileConfigurationCovertProfile_A43135._HasDiffs;
            }
        }
     
        // GrayArea Implementation for RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136.

        /// <summary>
        /// Value of RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136 
        /// </summary>        
        public int RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136Value
        {
            // The default field is the one both covert and loud audio list as a dependent in
            // SetupDependencies, and it lists covert in turn.
            get
            {
                return radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.Value;
            }    
            set
            {
                // Writes the default field's value with no check in this class; whatever the field
                // does with its dependents on a change happens inside the field object.
                radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.Value = value;           
            }
        }
        /// <summary>
        /// UI Value of RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136 
        /// </summary>        
        public string RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136_UIValue
        {
            get
            {
               // Text form of the default field's selection, forwarded in both directions to the
               // field.
               return radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.UIValue;
            }    
            set
            {
                radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.UIValue = value;    
            }
        }

        /// <summary>
        /// Getter  RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136 
        /// </summary>        
        public AcpBusinessLayer.AcpRecRefField RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136
        {
            get
            {
                // Gives direct access to the default field object, the same object
                // SetupDependencies links to covert.
                return radErgoWideLogicalProfileConfigurationDefaultProfile_A43136;
            }    
        }

        /// <summary>
        /// Applicable of RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136_Applicable
        {
            // The state flags for the default field follow the same pass-through pattern as those
            // of the covert field.
            get
            {
                return radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.Applicable;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.Applicable = value;
            }
        }                 
        /// <summary>
        /// Valid of RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136_Valid
        {
            get
            {
                return radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.Valid;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.Valid = value;
            }
        }                 
        /// <summary>
        /// Visible of RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136_Visible
        {
            get
            {
                return radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.Visible;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.Visible = value;
            }
        }                 
        /// <summary>
        /// Editable of RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136_Editable
        {
            get
            {
                return radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.Editable;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.Editable = value;
            }
        } 

        internal string RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136_UILabel
        {
            // Label text for the default field, taken from the field's UIName as set in Init.
            get { return radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.UIName; }
        }

        internal bool RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136_HiddenStatic
        {
            get { return radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.HiddenStatic; }
            set { radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.HiddenStatic = value; }
        }

        internal bool RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136_HiddenDynamic
        {
            get { return radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.HiddenDynamic; }
            set { radErgoWideLogicalProfileConfigurationDefaultProfile_A43136.HiddenDynamic = value; }
        }
        public bool RadErgoWideLogicalProfileConfigurationDefaultProfile_A43136_HasDiffs
        {
            get
            {
                // Per-field change flag for the default field, read straight from the field
                // object.
                return radErgoWideLogicalProfileConfigurationDefaultProfile_A43136._HasDiffs;
            }
        }
     
        // GrayArea Implementation for RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.

        /// <summary>
        /// Value of RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138 
        /// </summary>        
        public int RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138Value
        {
            // Value of the surveillance field; this field takes part in no dependency link from
            // SetupDependencies.
            get
            {
                return radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.Value;
            }    
            set
            {
                // Sets the surveillance field's value directly on the field object, with no check
                // here.
                radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.Value = value;           
            }
        }
        /// <summary>
        /// UI Value of RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138 
        /// </summary>        
        public string RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138_UIValue
        {
            get
            {
               // Text form of the surveillance field's selection, forwarded unchanged to and from
               // the field.
               return radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.UIValue;
            }    
            set
            {
                radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.UIValue = value;    
            }
        }

        /// <summary>
        /// Getter  RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138 
        /// </summary>        
        public AcpBusinessLayer.AcpRecRefField RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138
        {
            get
            {
                // Returns the surveillance field object itself; it is null if it has not yet been
                // created by Init or by a matching name in Init(List).
                return radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138;
            }    
        }

        /// <summary>
        /// Applicable of RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138_Applicable
        {
            // Applicable, Valid, Visible and Editable for the surveillance field repeat the same
            // one-line forwarding as for the other fields.
            get
            {
                return radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.Applicable;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.Applicable = value;
            }
        }                 
        /// <summary>
        /// Valid of RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138_Valid
        {
            get
            {
                return radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.Valid;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.Valid = value;
            }
        }                 
        /// <summary>
        /// Visible of RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138_Visible
        {
            get
            {
                return radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.Visible;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.Visible = value;
            }
        }                 
        /// <summary>
        /// Editable of RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138_Editable
        {
            get
            {
                return radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.Editable;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.Editable = value;
            }
        } 

        internal string RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138_UILabel
        {
            // Label text for the surveillance field, from its UIName, visible only within this
            // assembly.
            get { return radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.UIName; }
        }

        internal bool RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138_HiddenStatic
        {
            get { return radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.HiddenStatic; }
            set { radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.HiddenStatic = value; }
        }

        internal bool RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138_HiddenDynamic
        {
            get { return radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.HiddenDynamic; }
            set { radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138.HiddenDynamic = value; }
        }
        public bool RadErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138_HasDiffs
        {
            get
            {
                // Per-field change flag for the surveillance field, read from the field object's
                // _HasDiffs member.
                return radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138._HasDiffs;
            }
        }
     
        // GrayArea Implementation for RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.

        /// <summary>
        /// Value of RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137 
        /// </summary>        
        public int RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137Value
        {
            // Value of the loud audio field, which lists default as its dependent in
            // SetupDependencies.
            get
            {
                return radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.Value;
            }    
            set
            {
                // Writes the loud audio field's value directly; any effect on the default field
                // comes from the field object, not from this class.
                radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.Value = value;           
            }
        }
        /// <summary>
        /// UI Value of RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137 
        /// </summary>        
        public string RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137_UIValue
        {
            get
            {
               // Text form of the loud audio field's selection, forwarded both ways to the field.
               return radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.UIValue;
            }    
            set
            {
                radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.UIValue = value;    
            }
        }

        /// <summary>
        /// Getter  RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137 
        /// </summary>        
        public AcpBusinessLayer.AcpRecRefField RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137
        {
            get
            {
                // Returns the loud audio field object itself, for callers that need members the
                // other wrappers do not expose.
                return radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137;
            }    
        }

        /// <summary>
        /// Applicable of RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137_Applicable
        {
            // The loud audio field's state flags use the same pass-through getters and setters as
            // the other three fields.
            get
            {
                return radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.Applicable;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.Applicable = value;
            }
        }                 
        /// <summary>
        /// Valid of RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137_Valid
        {
            get
            {
                return radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.Valid;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.Valid = value;
            }
        }                 
        /// <summary>
        /// Visible of RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137_Visible
        {
            get
            {
                return radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.Visible;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.Visible = value;
            }
        }                 
        /// <summary>
        /// Editable of RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137 
        /// </summary>        
        public bool RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137_Editable
        {
            get
            {
                return radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.Editable;                
            }
            set
            {
                radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.Editable = value;
            }
        } 

        internal string RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137_UILabel
        {
            // Label text for the loud audio field, read from its UIName.
            get { return radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.UIName; }
        }

        internal bool RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137_HiddenStatic
        {
            get { return radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.HiddenStatic; }
            set { radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.HiddenStatic = value; }
        }

        internal bool RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137_HiddenDynamic
        {
            get { return radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.HiddenDynamic; }
            set { radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137.HiddenDynamic = value; }
        }
        public bool RadErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137_HasDiffs
        {
            get
            {
                // Per-field change flag for the loud audio field, read from its _HasDiffs member.
                return radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137._HasDiffs;
            }
        }
     

        #endregion Public Properties       


        #region Internal Variables        

        /// <summary>
        /// The four backing fields are null until Init, or a matching branch of Init(List), assigns
        /// them; they are declared in the order covert, default, surveillance, loud audio.
        /// </summary>
        private AcpBusinessLayer.AcpRecRefField radErgoWideLogicalProfileConfigurationCovertProfile_A43135;
        private AcpBusinessLayer.AcpRecRefField radErgoWideLogicalProfileConfigurationDefaultProfile_A43136;
        private AcpBusinessLayer.AcpRecRefField radErgoWideLogicalProfileConfigurationSurveillanceProfile_A43138;
        private AcpBusinessLayer.AcpRecRefField radErgoWideLogicalProfileConfigurationLoudAudioProfile_A43137;

        #endregion Internal Variables


        #region Private Methods

        /// <summary>
        /// Looks up a feature recordset by id through the parent recordset's container document,
        /// and returns null when there is no parent recordset or that recordset has no container
        /// document. PopulateReferences calls it with 2077 for every field.
        /// </summary>
        private SeldeTro.IAcpRecordset GetFeature(int id)
        {
            SeldeTro.IAcpRecordset feature = null;

            // The && stops evaluating at the first null, so ContainerDoc is never read from a null
            // ParentRecset and GetFeature is called only when both exist.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
                feature = ParentRecset.ContainerDoc.GetFeature(id);

            // Null here means the lookup was skipped for want of a parent recordset or container
            // document, or that the container document's GetFeature itself returned null.
            return feature;
        }

        #endregion
    }   
    
}
