using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingWide
{
    #region Recordset  ---------------------------------------------------------

    /// <summary>
    /// Trunking Wide Recset
    /// </summary>
    [Serializable]
    public class TrunkingWideRecset : Recordset
    {
        #region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public TrunkingWideRecset() : base ("Trunking Wide")
		{
	        SetValues();

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">Serialized object</param>
        /// <param name="context">Serialized context</param>
        public TrunkingWideRecset(System.Runtime.Serialization.SerializationInfo info, 
                                   System.Runtime.Serialization.StreamingContext context) : 
                                   base (info, context)
        {
            // The base constructor has already used info by this point, so this check only guards
            // the SetValues call path.
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
        
            SetValues();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create default instance of a FeatureNode Derived Class
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
             return new TrunkingWide(this);
        }

        /// <summary>
        /// Called from both constructors so a deserialized instance gets the same Id, UI page and
        /// transfer order as a new one.
        /// </summary>
        internal void SetValues() //constructor initialization block                                  
        {
            //ACG Common Properties
            Id = 2027;
            // SingleInstance means the document holds one trunking wide record, unlike the channel
            // identifier recordset, which allows many.
            SingleInstance = true;
            UIPagePath = "AllFeatures;Component\\Trunking Configuration\\Trunking Wide\\TrunkingWide.xaml";
            UIName = AcgResources.ID_TRUNKINGWIDE;
            // The transfer order places this feature at 13, ahead of the channel identifier list
            // at 43.
            DataTransferOrder = 13;
        }

        #endregion Methods

    } // End of Recordset

    #endregion Recordset
}

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    #region FeatureSection 

    #region Recordset 

    [Serializable]
    public class ASTRO25ChannelID : FeatureSection
    { 
        #region Private Variables 
	    ASTRO25ChannelIDInnerRecset innerRecset = null;
        //Section Fields
        private AcpField<bool> trkSysLTEInterferingFreqPresent_A42198;
	
	    #endregion
	
	    #region Constructors
	    /// <summary>
	    /// Constructor 
	    /// </summary>
	    /// <param name="parent">Parent FeatureNode</param>
	    public ASTRO25ChannelID(FeatureNode parent) 
	        : base(parent)
	    {
            // The inner recordset is wired both ways, as this section's EmbeddedRecset and with
            // this section as its ParentSection, before Init runs; the channel identifier records
            // hang off this section through it.
            innerRecset = new ASTRO25ChannelIDInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            // The deserialization constructor does not call Init, so the field and section
            // properties are set only on this path or through Init(producerFields).
            Init();
	    }

	    /// <summary>
	    /// Constructor
	    /// </summary>
	    /// <param name="info">Serialized object</param>
	    /// <param name="context">Serialized context</param>
	    protected ASTRO25ChannelID(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : 
                           base(info, context)
	    {
	    }

        #endregion constructors
    
        #region Methods

        /// <summary>
        /// Initialize
        /// </summary>
        public override void Init()
        {
            //Section Fields
            trkSysLTEInterferingFreqPresent_A42198 = new AcpField<bool>(false, this, "TrkSysLTEInterferingFreqPresent_A42198", AcgResources.ID_LTEINTERFERENCEFREQPRESENT);
            // This flag is shown only in service mode and SetConstraints makes it always
            // non-editable, so it can be displayed but not changed through the UI.
            trkSysLTEInterferingFreqPresent_A42198.DifferentiatedUserView = DifferentiatedUserViewType.ServiceMode;
            // DataTransferOrder 125 orders this field among the section's fields, while 2 below
            // orders the section itself.
            trkSysLTEInterferingFreqPresent_A42198.DataTransferOrder=125;

            FeatureSectionName = "ASTRO 25 Channel ID";
            Id = 10160;
            UIName = AcgResources.ID_ASTRO25CHANNELID;
            DataTransferOrder = 2;
 
        }

        /// <summary>
        /// Initialize
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // During a drop only fields named in producerFields are recreated, so a field not in
            // the list keeps its previous instance, or stays null if none existed. The section
            // properties below are set regardless.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                //Section Fields
                if (producerFields.Contains("TrkSysLTEInterferingFreqPresent_A42198"))
                {
                    // The same field setup as in Init(); both copies need to change together so a
                    // dropped field matches a newly created one.
                    trkSysLTEInterferingFreqPresent_A42198 = new AcpField<bool>(false, this, "TrkSysLTEInterferingFreqPresent_A42198", AcgResources.ID_LTEINTERFERENCEFREQPRESENT);
                    trkSysLTEInterferingFreqPresent_A42198.DifferentiatedUserView = DifferentiatedUserViewType.ServiceMode;
                    trkSysLTEInterferingFreqPresent_A42198.DataTransferOrder=125;
                }
            }
            
            FeatureSectionName = "ASTRO 25 Channel ID";
            Id = 10160;
            UIName = AcgResources.ID_ASTRO25CHANNELID;
            DataTransferOrder = 2;
        }

        /// <summary>
        /// Instantiate other ACG references from the repository
        /// </summary>
        public override void PopulateReferences()
        {

        }

        /// <summary>
        /// Drop all references in memory to other objects and set to null.
        /// </summary>
        public override void DropReferences()
        {
        }

        #region Constraints and Dependencies

        /// <summary>
        /// Invokes field creation and setting constraints (Editability, Validity, Visibility, 
        /// or Applicability) of the referenced fields in this object.
        /// </summary>
        public override void SetConstraints()
        {
            //Set field logical constraints for this Feature Section.  

            //Begin Field AcpAlwaysNonEditable13
            trkSysLTEInterferingFreqPresent_A42198.IsEditable = AcpConstraints.AcpAlwaysNonEditable;  
            //End Field AcpAlwaysNonEditable13
        }

        /// <summary>
        /// Sets requirements between fields in the Feature Recordset.
        /// This includes field dependencies within the feature section or external dependents.
        /// </summary>
        public override void SetupDependencies()
        {
        }

        #endregion Configuration Constraints and Dependencies

        /// <summary>
        /// Returns the feature with the given id from the containing document
        /// </summary>
        /// <param name="id">Feature id</param>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            // Returns null when the section is not yet attached to a recordset or document, so
            // callers must handle a missing feature.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }

        #endregion Methods 

        #region Properties
        
        /// <summary>
        /// Returns true if the Field Has Differences from what is currently in device
        /// </summary> 
        public bool HasDiffs
        {
        	get { return _HasDiffs; }
        }

        /// <summary>
        /// Value of the TrkSysLTEInterferingFreqPresent_A42198 field.
        /// </summary>
        public bool TrkSysLTEInterferingFreqPresent_A42198Value
        {
            get
            {
                return trkSysLTEInterferingFreqPresent_A42198.Value;
            }
            set
            {
                trkSysLTEInterferingFreqPresent_A42198.Value = value;
            }
        }

        /// <summary>
        /// Value and Other State Accessor for  Feature Section Field TrkSysLTEInterferingFreqPresent_A42198;
        /// </summary>    
        public AcpField<bool> TrkSysLTEInterferingFreqPresent_A42198
        {
            get { return trkSysLTEInterferingFreqPresent_A42198; }
        }

        //UIValue Accessor for TrkSysLTEInterferingFreqPresent_A42198
        public bool TrkSysLTEInterferingFreqPresent_A42198_UIValue
        {
        	get { return trkSysLTEInterferingFreqPresent_A42198.Value; }
        	set { trkSysLTEInterferingFreqPresent_A42198.Value = value; }	
        }

        //Applicable Accessor for TrkSysLTEInterferingFreqPresent_A42198
        public bool TrkSysLTEInterferingFreqPresent_A42198_Applicable
        {
            get { return trkSysLTEInterferingFreqPresent_A42198.Applicable; }
            set { trkSysLTEInterferingFreqPresent_A42198.Applicable = value;}
        }   
        
        //Validity Accessor for TrkSysLTEInterferingFreqPresent_A42198
        public bool TrkSysLTEInterferingFreqPresent_A42198_Valid
        {
            get { return trkSysLTEInterferingFreqPresent_A42198.Valid; }
            set { trkSysLTEInterferingFreqPresent_A42198.Valid = value;}
        }   
        
        //Visibility Accessor for TrkSysLTEInterferingFreqPresent_A42198
        public bool TrkSysLTEInterferingFreqPresent_A42198_Visible
        {
            get { return trkSysLTEInterferingFreqPresent_A42198.Visible; }
            set { trkSysLTEInterferingFreqPresent_A42198.Visible = value;}
        }   
        
        //Editability Accessor for TrkSysLTEInterferingFreqPresent_A42198
        public bool TrkSysLTEInterferingFreqPresent_A42198_Editable
        {
            get { return trkSysLTEInterferingFreqPresent_A42198.Editable; }
            set { trkSysLTEInterferingFreqPresent_A42198.Editable = value;}
        }   

        //UI Name for TrkSysLTEInterferingFreqPresent_A42198   
        internal string TrkSysLTEInterferingFreqPresent_A42198_UILabel
        {
            get
            {
                return trkSysLTEInterferingFreqPresent_A42198.UIName;
            }
        }

        //Begin Internal Properties
        internal bool TrkSysLTEInterferingFreqPresent_A42198_HiddenStatic
        {
            get { return trkSysLTEInterferingFreqPresent_A42198.HiddenStatic; }
            set { trkSysLTEInterferingFreqPresent_A42198.HiddenStatic = value;}
        } 
        
        internal bool TrkSysLTEInterferingFreqPresent_A42198_HiddenDynamic
        {
            get { return trkSysLTEInterferingFreqPresent_A42198.HiddenDynamic; }
            set { trkSysLTEInterferingFreqPresent_A42198.HiddenDynamic = value;}
        } 
     
        public bool TrkSysLTEInterferingFreqPresent_A42198_HasDiffs
        {
            // Reports whether this field differs from what is currently in the device, unlike
            // HasDiffs above, which covers the whole section.
            get { return trkSysLTEInterferingFreqPresent_A42198._HasDiffs; }
        }
        //End Internal Properties

        #endregion Properties
    
	}	//End of ASTRO25ChannelID

	#endregion Recordset 

    #endregion FeatureSection

    #region FeatureNode  -------------------------------------------------------

    /// <summary>
    /// ASTRO 25 Channel ID Record
    /// </summary>
    [Serializable]
    public class ASTRO25ChannelIDInner : FeatureNode
    {
        #region Structures and enums

        #endregion structures

        #region private variables

        #endregion private variables

        #region Properties
        /// <summary>
        /// Returns the ASTRO25ChannelIDInnerSection reference
        /// </summary>
        public ASTRO25ChannelIDInnerSection ASTRO25ChannelIDInnerSection
        {
            get
            {
                // 10161 is the Id of the single inner section added in the constructor; the cast
                // throws if that slot holds another section type.
                return (ASTRO25ChannelIDInnerSection)((FeatureNode)this)[10161];
            }
        }

        #endregion
	
	    #region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">Parent Recordset</param>
		public ASTRO25ChannelIDInner(Recordset parent)
	        : base (parent)
	    {
	        FeatureName = "ASTRO 25 Channel ID";
            UIName = AcgResources.ID_ASTRO25CHANNELID;
            // Each record gets exactly one inner section, added at construction; the
            // deserialization constructor relies on the serialized state to restore it.
            ASTRO25ChannelIDInnerSection innerSection = new ASTRO25ChannelIDInnerSection(this);
            AddFeatureSection(innerSection);


	    }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="info">Serialized object</param>
		/// <param name="context">Serialized context</param>
		protected ASTRO25ChannelIDInner(System.Runtime.Serialization.SerializationInfo info, 
                           System.Runtime.Serialization.StreamingContext context) : 
                           base(info, context)
	    {
            FeatureName = "ASTRO 25 Channel ID";

		}
	    #endregion constructors
	}
    #endregion FeatureNode

    #region Recordset ----------------------------------------------------------
    /// <summary>
    /// ASTRO 25 Channel ID Recset
    /// </summary>
    [Serializable]
    public class ASTRO25ChannelIDInnerRecset : Recordset
    {
        #region private variables
        public int _DynMax;
        /// <summary>
        /// These limits are static, so they are shared by every instance of this recordset;
        /// _DefaultRecordCount in particular is changed for all instances by the DefaultRecordCount
        /// setter.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
	    public static int _Max    = 5000;
	    public static int _Min    = 1;
	    public static int _DefaultRecordCount; 
        #endregion

        #region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public ASTRO25ChannelIDInnerRecset() : base(AcgResources.ID_ASTRO25CHANNELID, AcgResources.ID_CHANNELID)
		{
	        SetValues();
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info">Serialized object</param>
        /// <param name="context">Serialized context</param>
        public ASTRO25ChannelIDInnerRecset(System.Runtime.Serialization.SerializationInfo info, 
                                   System.Runtime.Serialization.StreamingContext context) : 
                                   base (info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
        
            SetValues();
        }
        #endregion
        #region Properties
        public override int MaxPool
	    {
	        get { return _MaxPool; }
	    }
    
	    public override int Max
	    {
            // -1 is the sentinel for "no dynamic limit", in which case the static cap of 5000
            // applies; any other value assigned through the setter replaces the cap for this
            // instance only.
            get { if (_DynMax == -1) 
                       return _Max;
                   else
                       return _DynMax; }
            set { _DynMax = value; }
	    }
        public override int Min
        {
            get { return _Min; }
        }
        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create default instance of a FeatureNode Derived Class
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new ASTRO25ChannelIDInner(this);
        }

        #region Constraints and Dependencies

        /// <summary>
        /// Sets up constraints and dependencies due to further changes in a particular 
        /// FeatureNode in existing Recordset. e.g. while adding a new record.	
        /// </summary>
        /// <param name="record">Added record</param>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // Base completion runs before the identifier check, so the new record is already in
            // the recordset when its index is tested in SetIdentifierEnable.
            base.OnFinishedAddRecord();
            PostOnFinishedAddRecord(record);
        }
        private void PostOnFinishedAddRecord(SeldeTro.IAcpFeatureNode record)
        {
            SetIdentifierEnable(record); 
        }
        #endregion Constraints and Dependencies

        #endregion Methods


        internal void SetValues() //constructor initialization block
        {
            //ACG Common Property
            _DynMax = -1;
            // Many records are allowed here, bounded by Min 1 and Max, which is 5000 unless a
            // dynamic limit is set.
            SingleInstance = false;
            UIName = AcgResources.ID_ASTRO25CHANNELID;
            KeySeed = AcgResources.ID_CHANNELID;
            // 43 puts the channel identifier list after the trunking wide record (13) in transfer
            // order.
            DataTransferOrder = 43;
            
        }
        #region Instance Initializers Mehod(In Recordset)
        /// <summary>
        /// Sets TrkSysASTRO25ChannelIDIdentifierEnable_A8222 to true for the first instance
        /// </summary>
        private void SetIdentifierEnable(IAcpFeatureNode record)
        {
            // The auto-enable applies only while a default record is being added, never during
            // undo or redo (which restores the earlier state as it was), never in central
            // management mode, and never for a record with no parent.
            if (AppInfoManager.UndoRedoInProgress == false && AppInfoManager.AddDefaultRecord == true && AppInfoManager.AppMode != ApplicationMode.CentralMngt &&(record.Parent != null))
            {
                ASTRO25ChannelIDInnerSection deriveObj = record[10161] as ASTRO25ChannelIDInnerSection;
                // Only the record at index 0 of its recordset gets its identifier enabled, so the
                // first channel identifier added starts enabled and later ones keep their default.
                // The as-cast result is dereferenced without a check, so this relies on
                // record[10161] being an ASTRO25ChannelIDInnerSection.
                if (deriveObj.ParentRecset != null && deriveObj.ParentRecset.IndexOf(deriveObj.Parent) == 0)
                    deriveObj.TrkSysASTRO25ChannelIDIdentifierEnable_A8222_UIValue = true;

            }
        }

        #endregion
	}	// End of Recordset
    #endregion Recordset

}  
