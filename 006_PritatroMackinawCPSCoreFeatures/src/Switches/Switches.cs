/*
 * Models the Switches area of a codeplug document as a tree of feature nodes, sections and
 * recordsets. The Switches node builds six sections in a fixed order while the global codeplug
 * status is temporarily set to Defining. The General and MultiFunctionKnob sections each own an
 * embedded recordset. Those recordsets create their records (RotaryControlInner and
 * MFKAssignmentControlInner) through CreateDefaultRecord, and each record adds one section keyed
 * by a numeric Id. The MFK section holds a feature-assignment list field and a read-only name
 * field, and its SetConstraints wires their applicability, validity and value rules to
 * SwitchesConstraints delegates.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Serialization;

using AcpSecurityLib;
using SeldeTro;
using AcpUILib;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using AcpBusinessLayer;
using System.Configuration;
using CommonResources;
using Common;

using Infragistics.Windows.DataPresenter;
using System.Windows.Forms;

namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// Root feature node for Switches, whose typed getters reach each child section by the numeric
    /// key the indexer resolves.
    /// </summary>
    [Serializable]
    public class Switches : FeatureNode
    {
        //Constructor to be used while creating new instance
        public Switches( Recordset parent)
            : base( parent)
        {
            FeatureName = "Switches";
            UIName = AcgResources.ID_SWITCHES;
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Switches\\Switches.xaml";
            
            // The current status is saved and switched to Defining so that the sections added
            // below are built under that status. It is put back only after the last section is
            // added, so an exception from a section constructor skips the restore.
            CodeplugStatus savedStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.Defining;
            
            // Sections are added in this order: General, conventional and trunking switches, the
            // two switch tables, then the multi-function knob.
            AddFeatureSection(new General(this));
            AddFeatureSection(new ConventionalSwitches(this));
            AddFeatureSection(new TrunkingSwitches(this));
            AddFeatureSection(new ConventionalSwitchTable(this));
            AddFeatureSection(new TrunkingSwitchTable(this));
            AddFeatureSection(new MultiFunctionKnob(this));CodeplugStatusManager.Status = savedStatus;
            
        }

        //Constructor used while de-serializing the object
        protected Switches(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only the names and page path are set again here. Unlike the creation constructor,
            // this one adds no sections and does not touch the codeplug status.
            FeatureName = "Switches";
            UIName = AcgResources.ID_SWITCHES;
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Switches\\Switches.xaml";
        }
        public General General

        {
            // Casts whatever the indexer returns for key 10081, the Id that General.Init assigns.
            // If a different type sits under that key, the cast throws InvalidCastException.
            get { return (General)this[10081]; }

        }
        public ConventionalSwitches ConventionalSwitches

        {
            get { return (ConventionalSwitches)this[10087]; }

        }
        public TrunkingSwitches TrunkingSwitches

        {
            get { return (TrunkingSwitches)this[10088]; }

        }
        public ConventionalSwitchTable ConventionalSwitchTable

        {
            get { return (ConventionalSwitchTable)this[10085]; }

        }
        public TrunkingSwitchTable TrunkingSwitchTable

        {
            get { return (TrunkingSwitchTable)this[10083]; }

        }
        public MultiFunctionKnob MultiFunctionKnob

        {
            // Key 10637 is the Id that MultiFunctionKnob.Init assigns.
            get { return (MultiFunctionKnob)this[10637]; }

        }




        /// <summary>
        /// Looks up feature id 2038 and returns the first element of the result. In Clone mode the
        /// lookup goes to AppInfoManager.DefaultDocument, otherwise to FeatureManager. The result
        /// is returned as IAcpFeatureNode, not cast to Switches.
        /// </summary>
        public static IAcpFeatureNode GetSwitches()
        {
            IAcpFeatureNode featNode = null;
            if (AppInfoManager.AppMode == ApplicationMode.Clone)
            {
                featNode = AppInfoManager.DefaultDocument.GetFeature(2038)[0];
            }
            else
            {
                featNode =  FeatureManager.GetFeature(2038)[0];
            }
            return featNode;
        }
    }
}



namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// Section whose content is an embedded recordset of rotary-control records rather than fields
    /// of its own.
    /// </summary>
    [Serializable]
    public class General : FeatureSection
    {
        private RotaryControlInnerRecset innerRecset;

        public General( FeatureNode parent)
            : base( parent)
        {
            // Steps run in order: create the recordset, register it as EmbeddedRecset, then point
            // its ParentSection back at this section, so that both links exist before Init runs.
            innerRecset = new RotaryControlInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            
            Init();
        }

        /// <summary>
        /// This path neither creates innerRecset nor calls Init, unlike the public constructor.
        /// </summary>
        protected General(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
        }

        public override void Init()
        {
            FeatureSectionName = "General";
            Id = 10081;
            UIName = AcgResources.ID_GENERAL;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Ignores producerFields and sets the same values as the parameterless Init, because this
        /// section has no fields to rebuild.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "General";
            Id = 10081;
            UIName = AcgResources.ID_GENERAL;
            DataTransferOrder = 1;
        }


        /// <summary>
        /// No references, constraints or dependencies are wired for this section.
        /// </summary>
        public override void PopulateReferences()
        {

        }

        public override void DropReferences()
        {

        }

        public override void SetConstraints()
        {

        }

        public override void SetupDependencies()
        {

        }

        /// <summary>
        /// Read-only view of the inherited _HasDiffs flag.
        /// </summary>
        public Boolean HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Resolves a feature through the parent recordset's container document. Returns null when
        /// there is no parent recordset or no container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recSet = null;
            if(ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                recSet = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recSet;
        }
    }
}



namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
   

    

    
    /// <summary>
    /// One record of the MFK assignment recordset, holding exactly one
    /// MFKAssignmentControlInnerSection.
    /// </summary>
    [Serializable]
    public class MFKAssignmentControlInner : FeatureNode
    {
        

        public MFKAssignmentControlInnerSection MFKAssignmentControlInnerSection

        {
            // Key 10638 matches the Id set in MFKAssignmentControlInnerSection.Init.
            get { return (MFKAssignmentControlInnerSection)this[10638]; }

        }

        //Constructor to be used while creating new instance
        public MFKAssignmentControlInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "MFK Rotary Control";
            UIName = AcgResources.ID_MFKROTARYCONTROL;
            // The section's constructor calls Init, so its fields exist before the section is
            // added to this node.
            MFKAssignmentControlInnerSection tmpFeatSection = new MFKAssignmentControlInnerSection(this);
            AddFeatureSection(tmpFeatSection);

        }

        //Constructor used while de-serializing the object
        protected MFKAssignmentControlInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only FeatureName is set on deserialization, and no section is created here.
            FeatureName = "MFK Rotary Control";
        }

        
    }
}




namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// Recordset of MFK assignment records, with a per-instance Max that can override a class-wide
    /// default.
    /// </summary>
    [Serializable]
    public class MFKAssignmentControlInnerRecset : Recordset
    {
        #region Fields
        /// <summary>
        /// The value -1 (set by SetValues) means no per-instance limit, so Max falls back to the
        /// static _Max.
        /// </summary>
        public int _DynMax;


        /// <summary>
        /// These statics are shared by every instance of this class, but not with
        /// RotaryControlInnerRecset, which has its own statics.
        /// </summary>
        public static int _Max = 5000;


        public static int _Min = 1;


        public static int _DefaultRecordCount;


        /// <summary>
        /// Pool size is set to Int32.MaxValue.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
        #endregion



        #region Constructors
        public MFKAssignmentControlInnerRecset()
            : base(AcgResources.ID_MFKROTARYCONTROL, AcgResources.ID_MFKCONTROL)
        {
             SetValues();
        }

        public MFKAssignmentControlInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This check runs after base(info, context) has already used info. A null info raises
            // ArgumentNullException with a resource string as the parameter name.
            if (info == null)
            {
                throw new ArgumentNullException( AcgResources.ID_INFO);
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
            // Example: after SetValues, Max reads 5000. After Max = 8 it reads 8, and assigning -1
            // makes it read 5000 again.
            get { 
            
            if(_DynMax == -1)
                return _Max;
            else
                return _DynMax;
            }
            set { _DynMax = value; }
        }
        public override int Min

        {
            get { return _Min; }

        }
        public override int DefaultRecordCount

        {
            get { return _DefaultRecordCount; }
            // The setter writes the static field, so a change applies to every instance of this
            // recordset class.
            set { _DefaultRecordCount = value; }
        }

        public Boolean HasDiffs
        {
            get { return _HasDiffs; }
        }
        #endregion

        /// <summary>
        /// Each new record builds its own section and fields through the MFKAssignmentControlInner
        /// constructor.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
                return new MFKAssignmentControlInner(this);
        }

        /// <summary>
        /// Both constructors call this, so a deserialized recordset also has _DynMax reset to -1
        /// and loses any per-instance Max. The recordset is marked as holding multiple records.
        /// </summary>
        internal void SetValues()
        {
             _DynMax = -1;
             SingleInstance = false;
             UIName = AcgResources.ID_MFKROTARYCONTROL;
             KeySeed = AcgResources.ID_MFKCONTROL;
             DataTransferOrder = 24;
        }
    }
}



namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
   

    

    
    /// <summary>
    /// Section of one MFK record. It pairs a sparse list field, which holds the assigned feature,
    /// with a string field, which holds the control name.
    /// </summary>
    [Serializable]
    public class MFKAssignmentControlInnerSection : FeatureSection
    {
        /// <summary>
        /// Both fields are created only in Init, and SetConstraints dereferences them, so Init must
        /// run first.
        /// </summary>
        private AcpListField radErgoControlSwitchsMFKFeatureAssignment_A38514;
        private AcpField<String> switchMFKAssignmentControlName_A38529;
        

        public MFKAssignmentControlInnerSection( FeatureNode parent)
            : base( parent)
        {
            
             Init();
        }

        protected MFKAssignmentControlInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
        }

        public override void Init()
        {
            
            // The sparse list converter is built from the parallel index and id arrays in LOVs,
            // together with the matching display strings. ValidateAcrossRecset makes validation
            // consider the whole recordset, not just this record.
            radErgoControlSwitchsMFKFeatureAssignment_A38514 = new AcpSparseLOVField(29, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlSwitchsMFKFeatureAssignment_A38514LovStrs, LOVs.idRadErgoControlSwitchsMFKFeatureAssignment_A38514LovStrs), this, "RadErgoControlSwitchsMFKFeatureAssignment_A38514", AcgResources.ID_FEATURE, true , LOVs.RadErgoControlSwitchsMFKFeatureAssignment_A38514LovStrs );
 			radErgoControlSwitchsMFKFeatureAssignment_A38514.DifferentiatedUserView = DifferentiatedUserViewType.External;
            radErgoControlSwitchsMFKFeatureAssignment_A38514.DataTransferOrder = 1;
            radErgoControlSwitchsMFKFeatureAssignment_A38514.ValidateAcrossRecset = true;
            
            // The name field takes DataTransferOrder -1, while the list field takes 1.
            switchMFKAssignmentControlName_A38529 = new AcpStringField(AcgResources.ID_PRIMARYFUNCTION, this, "SwitchMFKAssignmentControlName_A38529", AcgResources.ID_NAME, 100);
 			switchMFKAssignmentControlName_A38529.DifferentiatedUserView = DifferentiatedUserViewType.External;
            switchMFKAssignmentControlName_A38529.DataTransferOrder = -1;
            
            FeatureSectionName = "MFK Rotary Control";
            Id = 10638;
            UIName = AcgResources.ID_MFKROTARYCONTROL;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Rebuilds only the fields whose names appear in producerFields, and only during a drop
        /// operation. Otherwise, and when producerFields is null, no field is created here and each
        /// keeps its current reference. The section identity values are set in every case.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("RadErgoControlSwitchsMFKFeatureAssignment_A38514"))
                {
                    radErgoControlSwitchsMFKFeatureAssignment_A38514 = new AcpSparseLOVField(29, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoControlSwitchsMFKFeatureAssignment_A38514LovStrs, LOVs.idRadErgoControlSwitchsMFKFeatureAssignment_A38514LovStrs), this, "RadErgoControlSwitchsMFKFeatureAssignment_A38514", AcgResources.ID_FEATURE, true , LOVs.RadErgoControlSwitchsMFKFeatureAssignment_A38514LovStrs );
			 		radErgoControlSwitchsMFKFeatureAssignment_A38514.DifferentiatedUserView = DifferentiatedUserViewType.External;
                    radErgoControlSwitchsMFKFeatureAssignment_A38514.DataTransferOrder = 1;
                    radErgoControlSwitchsMFKFeatureAssignment_A38514.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("SwitchMFKAssignmentControlName_A38529"))
                {
                    switchMFKAssignmentControlName_A38529 = new AcpStringField(AcgResources.ID_PRIMARYFUNCTION, this, "SwitchMFKAssignmentControlName_A38529", AcgResources.ID_NAME, 100);
			 		switchMFKAssignmentControlName_A38529.DifferentiatedUserView = DifferentiatedUserViewType.External;
                    switchMFKAssignmentControlName_A38529.DataTransferOrder = -1;
                }
            }
            FeatureSectionName = "MFK Rotary Control";
            Id = 10638;
            UIName = AcgResources.ID_MFKROTARYCONTROL;
            DataTransferOrder = 1;
        }


        public override void PopulateReferences()
        {

        }

        public override void DropReferences()
        {

        }

        public override void SetConstraints()
        {
 			// ValidateAcrossRecset is set again here, so it holds even if a field was rebuilt
 			// without going through Init.
 			radErgoControlSwitchsMFKFeatureAssignment_A38514.ValidateAcrossRecset = true;
 			// Applicability, index validity and value setting of the assignment field are
 			// delegated to SwitchesConstraints. The name field is made permanently non-editable.
 			radErgoControlSwitchsMFKFeatureAssignment_A38514.IsApplicable = SwitchesConstraints.conPrimaryFunctionIsNonBlank; 
 			radErgoControlSwitchsMFKFeatureAssignment_A38514.IsIndexValid = SwitchesConstraints.conValidityMFKAssignControl; 
 			radErgoControlSwitchsMFKFeatureAssignment_A38514.ValueSetter = SwitchesConstraints.ConSynO2AndO7MFKWithSwitchMFK;
 			switchMFKAssignmentControlName_A38529.IsEditable = AcpConstraints.AcpAlwaysNonEditable; 
 							    }

        public override void SetupDependencies()
        {

        }

        public Boolean HasDiffs
        {
            get { return _HasDiffs; }
        }

		/// <summary>
		/// The accessors below forward straight to the two fields and keep no state of their own.
		/// </summary>
		public int RadErgoControlSwitchsMFKFeatureAssignment_A38514Value
		{
			get { return radErgoControlSwitchsMFKFeatureAssignment_A38514.Value; }
			set { radErgoControlSwitchsMFKFeatureAssignment_A38514.Value = value; }
		}

		/// <summary>
		/// UIValue is the display form of the list field, while Value above is its integer index.
		/// </summary>
		public String RadErgoControlSwitchsMFKFeatureAssignment_A38514_UIValue
		{
			get {return radErgoControlSwitchsMFKFeatureAssignment_A38514.UIValue;}
			set { radErgoControlSwitchsMFKFeatureAssignment_A38514.UIValue = value;}
		}

		public AcpListField RadErgoControlSwitchsMFKFeatureAssignment_A38514
		{
			get { return radErgoControlSwitchsMFKFeatureAssignment_A38514; }
		}

		public bool RadErgoControlSwitchsMFKFeatureAssignment_A38514_Applicable
		{
			get { return radErgoControlSwitchsMFKFeatureAssignment_A38514.Applicable; }
			set { radErgoControlSwitchsMFKFeatureAssignment_A38514.Applicable = value; }
		}

		public bool RadErgoControlSwitchsMFKFeatureAssignment_A38514_Valid
		{
			get { return radErgoControlSwitchsMFKFeatureAssignment_A38514.Valid; }
			set { radErgoControlSwitchsMFKFeatureAssignment_A38514.Valid = value; }
		}

		public bool RadErgoControlSwitchsMFKFeatureAssignment_A38514_Visible
		{
			get { return radErgoControlSwitchsMFKFeatureAssignment_A38514.Visible; }
			set { radErgoControlSwitchsMFKFeatureAssignment_A38514.Visible = value; }
		}

		public bool RadErgoControlSwitchsMFKFeatureAssignment_A38514_Editable
		{
			get { return radErgoControlSwitchsMFKFeatureAssignment_A38514.Editable; }
			set { radErgoControlSwitchsMFKFeatureAssignment_A38514.Editable = value; }
		}

		/// <summary>
		/// Labels and the static or dynamic hidden flags are internal, so they are not exposed
		/// outside the assembly.
		/// </summary>
		internal String RadErgoControlSwitchsMFKFeatureAssignment_A38514_UILabel
		{
			get {return radErgoControlSwitchsMFKFeatureAssignment_A38514.UIName;}
		}

		internal bool RadErgoControlSwitchsMFKFeatureAssignment_A38514_HiddenStatic
		{
			get { return radErgoControlSwitchsMFKFeatureAssignment_A38514.HiddenStatic;}
			set { radErgoControlSwitchsMFKFeatureAssignment_A38514.HiddenStatic = value; }
		}

		internal bool RadErgoControlSwitchsMFKFeatureAssignment_A38514_HiddenDynamic
		{
			get { return radErgoControlSwitchsMFKFeatureAssignment_A38514.HiddenDynamic;}
			set { radErgoControlSwitchsMFKFeatureAssignment_A38514.HiddenDynamic = value; }
		}

		/// <summary>
		/// Reads the field's own _HasDiffs, separate from the section-level HasDiffs.
		/// </summary>
		public bool RadErgoControlSwitchsMFKFeatureAssignment_A38514_HasDiffs
		{
			get { return radErgoControlSwitchsMFKFeatureAssignment_A38514._HasDiffs; }
		}

		public String SwitchMFKAssignmentControlName_A38529Value
		{
			get { return switchMFKAssignmentControlName_A38529.Value; }
			set { switchMFKAssignmentControlName_A38529.Value = value; }
		}

		public AcpField<String> SwitchMFKAssignmentControlName_A38529
		{
			get { return switchMFKAssignmentControlName_A38529; }
		}

		/// <summary>
		/// For the string field, UIValue reads and writes the same Value as the property above.
		/// </summary>
		public String SwitchMFKAssignmentControlName_A38529_UIValue
		{
			get {return switchMFKAssignmentControlName_A38529.Value;}
			set { switchMFKAssignmentControlName_A38529.Value = value;}
		}

		public bool SwitchMFKAssignmentControlName_A38529_Applicable
		{
			get { return switchMFKAssignmentControlName_A38529.Applicable; }
			set { switchMFKAssignmentControlName_A38529.Applicable = value; }
		}

		public bool SwitchMFKAssignmentControlName_A38529_Valid
		{
			get { return switchMFKAssignmentControlName_A38529.Valid; }
			set { switchMFKAssignmentControlName_A38529.Valid = value; }
		}

		public bool SwitchMFKAssignmentControlName_A38529_Visible
		{
			get { return switchMFKAssignmentControlName_A38529.Visible; }
			set { switchMFKAssignmentControlName_A38529.Visible = value; }
		}

		public bool SwitchMFKAssignmentControlName_A38529_Editable
		{
			get { return switchMFKAssignmentControlName_A38529.Editable; }
			set { switchMFKAssignmentControlName_A38529.Editable = value; }
		}

		internal String SwitchMFKAssignmentControlName_A38529_UILabel
		{
			get {return switchMFKAssignmentControlName_A38529.UIName;}
		}

		internal bool SwitchMFKAssignmentControlName_A38529_HiddenStatic
		{
			get { return switchMFKAssignmentControlName_A38529.HiddenStatic;}
			set { switchMFKAssignmentControlName_A38529.HiddenStatic = value; }
		}

		internal bool SwitchMFKAssignmentControlName_A38529_HiddenDynamic
		{
			get { return switchMFKAssignmentControlName_A38529.HiddenDynamic;}
			set { switchMFKAssignmentControlName_A38529.HiddenDynamic = value; }
		}

		public bool SwitchMFKAssignmentControlName_A38529_HasDiffs
		{
			get { return switchMFKAssignmentControlName_A38529._HasDiffs; }
		}

        /// <summary>
        /// Same lookup as in General: returns null without a parent recordset or container
        /// document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recSet = null;
            if(ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                recSet = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recSet;
        }
    }
}




namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    

    

    
    /// <summary>
    /// Section wrapping the MFK assignment recordset. It is built the same way as General but with
    /// DataTransferOrder 6.
    /// </summary>
    [Serializable]
    public class MultiFunctionKnob : FeatureSection
    {
        private MFKAssignmentControlInnerRecset innerRecset;

        public MultiFunctionKnob( FeatureNode parent)
            : base( parent)
        {
            // The recordset is created, registered and back-linked before Init, in the same order
            // as in General.
            innerRecset = new MFKAssignmentControlInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
            
            Init();
        }

        /// <summary>
        /// Does not create innerRecset or call Init.
        /// </summary>
        protected MultiFunctionKnob(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
        }

        public override void Init()
        {
            FeatureSectionName = "Multi-Function Knob";
            Id = 10637;
            UIName = AcgResources.ID_MULTIFUNCTIONKNOB;
            DataTransferOrder = 6;
        }

        /// <summary>
        /// producerFields is ignored and the values match the parameterless Init.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            FeatureSectionName = "Multi-Function Knob";
            Id = 10637;
            UIName = AcgResources.ID_MULTIFUNCTIONKNOB;
            DataTransferOrder = 6;
        }


        /// <summary>
        /// No references, constraints or dependencies are wired here.
        /// </summary>
        public override void PopulateReferences()
        {

        }

        public override void DropReferences()
        {

        }

        public override void SetConstraints()
        {

        }

        public override void SetupDependencies()
        {

        }

        /// <summary>
        /// Read-only view of the inherited _HasDiffs flag.
        /// </summary>
        public Boolean HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Returns null unless both the parent recordset and its container document are present.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recSet = null;
            if(ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                recSet = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recSet;
        }
    }
}



namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
   

    

    
    /// <summary>
    /// One record of the rotary-control recordset, holding a single section under key 10082.
    /// </summary>
    [Serializable]
    public class RotaryControlInner : FeatureNode
    {
        

        public RotaryControlInnerSection RotaryControlInnerSection

        {
            get { return (RotaryControlInnerSection)this[10082]; }

        }

        //Constructor to be used while creating new instance
        public RotaryControlInner(Recordset parent)
            : base(parent)
        {
            FeatureName = "Rotary Control";
            UIName = AcgResources.ID_ROTARYCONTROL;
            // The section is created and added during construction, so each new record starts with
            // its section present.
            RotaryControlInnerSection tmpFeatSection = new RotaryControlInnerSection(this);
            AddFeatureSection(tmpFeatSection);

        }

        //Constructor used while de-serializing the object
        protected RotaryControlInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only FeatureName is set on deserialization.
            FeatureName = "Rotary Control";
        }

        
    }
}




namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    /// <summary>
    /// Rotary-control counterpart of MFKAssignmentControlInnerRecset, with the same limits. Its
    /// static fields are separate from that class's.
    /// </summary>
    [Serializable]
    public class RotaryControlInnerRecset : Recordset
    {
        #region Fields
        /// <summary>
        /// The value -1 makes Max fall back to the static _Max of 5000.
        /// </summary>
        public int _DynMax;


        public static int _Max = 5000;


        public static int _Min = 1;


        public static int _DefaultRecordCount;


        public static int _MaxPool = Int32.MaxValue;
        #endregion



        #region Constructors
        public RotaryControlInnerRecset()
            : base(AcgResources.ID_ROTARYCONTROL, AcgResources.ID_ROTARYCON)
        {
             SetValues();
        }

        /// <summary>
        /// base(info, context) runs before the null check, and SetValues then resets _DynMax to -1.
        /// </summary>
        public RotaryControlInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException( AcgResources.ID_INFO);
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
            // Example: with _DynMax at 12, Max returns 12. With _DynMax at -1, it returns 5000.
            get { 
            
            if(_DynMax == -1)
                return _Max;
            else
                return _DynMax;
            }
            set { _DynMax = value; }
        }
        public override int Min

        {
            get { return _Min; }

        }
        public override int DefaultRecordCount

        {
            get { return _DefaultRecordCount; }
            // Writes the static, so the change is seen by every RotaryControlInnerRecset instance.
            set { _DefaultRecordCount = value; }
        }

        public Boolean HasDiffs
        {
            get { return _HasDiffs; }
        }
        #endregion

        /// <summary>
        /// Creating a record also creates its RotaryControlInnerSection, through the
        /// RotaryControlInner constructor.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
                return new RotaryControlInner(this);
        }

        /// <summary>
        /// Both constructors call this, which clears any per-instance Max and sets the labels, key
        /// seed and transfer order.
        /// </summary>
        internal void SetValues()
        {
             _DynMax = -1;
             SingleInstance = false;
             UIName = AcgResources.ID_ROTARYCONTROL;
             KeySeed = AcgResources.ID_ROTARYCON;
             DataTransferOrder = 24;
        }
    }
}
