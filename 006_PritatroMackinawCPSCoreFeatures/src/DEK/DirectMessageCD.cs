/*
 * Defines the Direct Message feature section and the repeating list it embeds. DirectMessage
 * creates a DirectMessageListInnerRecset, installs it as its embedded recordset and links it back
 * to itself. The recordset builds each new row through CreateDefaultRecord as a
 * DirectMessageListInner node, and that node's constructor adds one DirectMessageListInnerSection.
 * The section holds two fields, a key field and a sparse list-of-values field, and each field's
 * value, UI value and flags are exposed as properties that forward to the field object. Record
 * count limits come from static fields shared by every recordset of this type, with a per-instance
 * override for the maximum.
 */
using AcpBusinessLayer;
using SeldeTro;
using ConstraintHelper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    #region DEK_DIRECT_MESSAGE_CD_

    /// <summary>
    /// Top-level section with Id 10229; it declares no fields of its own, and its data lives in the
    /// embedded list recordset.
    /// </summary>
    [Serializable]
    public class DirectMessage : FeatureSection
    {
        #region Inner Recordset

        /// <summary>
        /// Assigned by the public constructor and also stored as EmbeddedRecset; the serialization
        /// constructor does not assign it here.
        /// </summary>
        private DirectMessageListInnerRecset innerRecset;

        #endregion

        #region Constructors
        public DirectMessage(FeatureNode parent) : base(parent)
        {

            // The recordset is created and linked back through ParentSection before Init runs, so
            // the section and its list reference each other from the start.
            this.innerRecset = new DirectMessageListInnerRecset();
            EmbeddedRecset = innerRecset;         
            innerRecset.ParentSection = this;

            Init();
        }

        /// <summary>
        /// Restores state through the base serialization path only; it neither creates a recordset
        /// nor calls Init.
        /// </summary>
        protected DirectMessage(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        #endregion

        #region Init
        public override void Init()
        {
            FeatureSectionName = "Direct Message";
            Id = 10229;
            UIName = CommonResources.AcgResources.ID_DIRECTMESSAGE;
            DataTransferOrder = 3;
        }

        /// <summary>
        /// Applies the same settings as Init(); producerFields is not consulted for this section.
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            FeatureSectionName = "Direct Message";
            Id = 10229;
            UIName = CommonResources.AcgResources.ID_DIRECTMESSAGE;
            DataTransferOrder = 3;
        }
        #endregion



        #region PopulateReferences
        /// <summary>
        /// PopulateReferences, DropReferences, SetConstraints and SetupDependencies do nothing for
        /// this section.
        /// </summary>
        public override void PopulateReferences()
        { }
        #endregion

        #region DropReferences
        public override void DropReferences()
        { }
        #endregion

        #region SetConstraints
        public override void SetConstraints()
        {
        }
        #endregion

        #region SetupDependencies
        public override void SetupDependencies()
        { }
        #endregion



        #region HasDiffs
        /// <summary>
        /// Reports the base class _HasDiffs flag for this section as a whole.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        #endregion

        /// <summary>
        /// Looks up a feature recordset by Id through the owning document; returns null when there
        /// is no parent recordset or it has no container document, so any caller has to handle
        /// null.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset featureRecset = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                 featureRecset = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return featureRecset;
        }

    }


    #region DirectMessageListInner

    [Serializable]
    public  class DirectMessageListInner : FeatureNode
    {
        public DirectMessageListInnerSection DirectMessageListInnerSection
        {
            get
            {
                // 10236 is the Id that DirectMessageListInnerSection.Init assigns, so this cast
                // expects the section added by the constructor below; a section of another type
                // under that key would throw InvalidCastException.
                return (DirectMessageListInnerSection)this[10236];
            }
        }

        #region Constructors
        /// <summary>
        /// Each new record gets one DirectMessageListInnerSection, whose own constructor runs Init
        /// and creates its fields.
        /// </summary>
        public DirectMessageListInner(Recordset parent) : base(parent)
        {
            FeatureName = "Direct Message List";
            UIName = CommonResources.AcgResources.ID_DIRECTMESSAGELIST; 
            DirectMessageListInnerSection newSection = new DirectMessageListInnerSection(this);
            AddFeatureSection(newSection);
        }
        /// <summary>
        /// Sets only the feature name; no section is added here, so the sections come from the base
        /// serialization path.
        /// </summary>
        protected DirectMessageListInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            FeatureName = "Direct Message List";        
        }
        #endregion
    }
    #endregion
    #region DirectMessageListInnerRecset

    [Serializable]
    public class DirectMessageListInnerRecset : Recordset
    {
          /// <summary>
          /// Passes the list's UI name to the base Recordset, then applies the shared settings in
          /// SetValues.
          /// </summary>
          public DirectMessageListInnerRecset() : base(CommonResources.AcgResources.ID_DIRECTMESSAGELIST)
        {
            SetValues();
        }
        
        /// <summary>
        /// After the base constructor restores state, null info is rejected and SetValues runs
        /// again, which resets _DynMax to -1, so a deserialized list reports the shared _Max until
        /// Max is set anew.
        /// </summary>
        public DirectMessageListInnerRecset(SerializationInfo info, StreamingContext context): base (info, context)
        {
            if (info == null)
                throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            SetValues();

        }

        /// <summary>
        /// MaxPool equals int.MaxValue. These statics are shared by every instance, so changing
        /// _Max, _Min or _DefaultRecordCount changes the limits of all lists of this type at once.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// Per-instance maximum; -1 means no override.
        /// </summary>
        public int _DynMax = -1;
        /// <summary>
        /// Never initialized here, so it stays 0 until DefaultRecordCount is set.
        /// </summary>
        public static int _DefaultRecordCount;
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        /// <summary>
        /// Returns the instance override when one is set, otherwise the shared _Max. With _DynMax
        /// at -1, Max is 5000; after Max = 200 it is 200. Setting Max to -1 restores the shared
        /// default, and the setter does no range check.
        /// </summary>
        public override int Max
        {
            get
            {
                if (_DynMax == -1)
                {
                    return _Max;
                }
                return _DynMax;
            }
            set
            {
                _DynMax = value;
            }
        }

        public override int Min
        {
            get
            {
                return _Min;
            }
        }
        /// <summary>
        /// The setter writes the static field, so a value set through one recordset is seen by
        /// every DirectMessageListInnerRecset.
        /// </summary>
        public override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }
            set
            {
                _DefaultRecordCount = value;
            }
        }
        public  bool HasDiffs
        {
            get { return _HasDiffs; }
        }
        /// <summary>
        /// Factory for new rows: each record is a DirectMessageListInner with this recordset as its
        /// parent.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new Pritatro.MackinawCPS.CoreFeatures.DEK.DirectMessageListInner(this);
        }


        /// <summary>
        /// Called from both constructors; it clears any dynamic maximum, sets SingleInstance to
        /// false, and sets the UI name and a DataTransferOrder of 14.
        /// </summary>
        internal void SetValues()
        {
            _DynMax = -1;
            SingleInstance = false;
        
           

            base.UIName = CommonResources.AcgResources.ID_DIRECTMESSAGELIST;
            base.DataTransferOrder = 14;

        }


    }
    #endregion

    #region DirectMessageListInnerSection

    /// <summary>
    /// Per-record section (Id 10236) holding the key field and the list-of-values field of one
    /// direct message entry.
    /// </summary>
    [Serializable]
    public class DirectMessageListInnerSection : FeatureSection
    {

        #region Constructors

        public DirectMessageListInnerSection(FeatureNode parent) : base(parent)
        {
             Init();
        }

        protected DirectMessageListInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion

        #region Init

        public override void Init()
        {

            // Both fields are StorageOnly in the differentiated user view.
            dEKDirectMessageBCOKey_A21292 = new AcpKeyField(this, "DEKDirectMessageBCOKey_A21292", CommonResources.AcgResources.ID_DIRECTMESSAGEBCOKEY);
            dEKDirectMessageBCOKey_A21292.DifferentiatedUserView = DifferentiatedUserViewType.StorageOnly;

           // The sparse converter is built from two LOV tables, an index table and an id table,
           // and the field also receives the display strings from LOVs; the result is stored in an
           // AcpListField variable.
           dEKDirectMessageBCO_A8506 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexDEKDirectMessageBCO_A8506LovStrs, LOVs.idDEKDirectMessageBCO_A8506LovStrs),  this, "DEKDirectMessageBCO_A8506", CommonResources.AcgResources.ID_DIRECTMESSAGEBCO, true, LOVs.DEKDirectMessageBCO_A8506LovStrs ); 
           // Unlike the key field, this field is flagged IgnoreOnCompare and given a
           // DataTransferOrder of -1.
           dEKDirectMessageBCO_A8506.IgnoreOnCompare = true; 	    	
           dEKDirectMessageBCO_A8506.DifferentiatedUserView = DifferentiatedUserViewType.StorageOnly;
           dEKDirectMessageBCO_A8506.DataTransferOrder = -1;


    	// The section identity is set after the fields; Id 10236 matches the key used by the
    	// DirectMessageListInner indexer.
    	FeatureSectionName = "Direct Message List";
            Id = 10236;
            UIName = CommonResources.AcgResources.ID_DIRECTMESSAGELIST;
            DataTransferOrder = 1;
        }


        /// <summary>
        /// Creates fields only when AppInfoManager.DropOperation is true and producerFields is
        /// non-null, and then only the fields whose names are listed, with the same settings as
        /// Init(). In every other case no field is created here, and the accessor properties below,
        /// which dereference the fields directly, need a field to exist before use.
        /// </summary>
        public override void Init(List<String> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                  if (producerFields.Contains("DEKDirectMessageBCOKey_A21292"))
                {
                    dEKDirectMessageBCOKey_A21292 = new AcpKeyField(this, "DEKDirectMessageBCOKey_A21292", CommonResources.AcgResources.ID_DIRECTMESSAGEBCOKEY);
                    dEKDirectMessageBCOKey_A21292.DifferentiatedUserView = DifferentiatedUserViewType.StorageOnly;
                } 
                  if (producerFields.Contains("DEKDirectMessageBCO_A8506"))
                {
                     dEKDirectMessageBCO_A8506 = new AcpSparseLOVField(0, new ConstraintHelper.SparseConverter(LOVs.indexDEKDirectMessageBCO_A8506LovStrs, LOVs.idDEKDirectMessageBCO_A8506LovStrs),  this, "DEKDirectMessageBCO_A8506", CommonResources.AcgResources.ID_DIRECTMESSAGEBCO, true, LOVs.DEKDirectMessageBCO_A8506LovStrs ); 
                     dEKDirectMessageBCO_A8506.IgnoreOnCompare = true; 	    	
                     dEKDirectMessageBCO_A8506.DifferentiatedUserView = DifferentiatedUserViewType.StorageOnly;
                     dEKDirectMessageBCO_A8506.DataTransferOrder = -1;
                } 
  	     }
           // The section identity is set in every case, whatever producerFields holds.
           FeatureSectionName = "Direct Message List";
             Id = 10236;
             UIName = CommonResources.AcgResources.ID_DIRECTMESSAGELIST;
             DataTransferOrder = 1;
          }


        #endregion

        #region PopulateReferences
        public override void PopulateReferences()
        { }
        #endregion

        #region DropReferences
        public override void DropReferences()
        { }
        #endregion

        #region SetConstraints
        public override void SetConstraints()
        {
        }
        #endregion

        #region SetupDependencies
        public override void SetupDependencies()
        { }
        #endregion



        #region HasDiffs
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
        #endregion



             #region DEKDirectMessageBCOKey_A21292

        
        #region DEKDirectMessageBCOKey_A21292Value
        /// <summary>
        /// Blank input is ignored: an empty or whitespace-only value leaves the stored key
        /// unchanged, while "ABC " is stored as given, untrimmed. A null value throws
        /// NullReferenceException at Trim.
        /// </summary>
        public string DEKDirectMessageBCOKey_A21292Value
        {
            get
            {
                return dEKDirectMessageBCOKey_A21292.Value;
            }
            set
            {
                if (!string.IsNullOrEmpty(value.Trim()))
                {
                    dEKDirectMessageBCOKey_A21292.Value = value;


                }
            }
        }

        /// <summary>
        /// Unlike the Value setter, this writes any value, including an empty string, straight to
        /// the field.
        /// </summary>
        public string DEKDirectMessageBCOKey_A21292_UIValue
        {
            get
            {
                return dEKDirectMessageBCOKey_A21292.Value;
            }
            set
            {

                dEKDirectMessageBCOKey_A21292.Value = value;


            }
        }

        #endregion        


        #region DEKDirectMessageBCOKey_A21292 Field

        /// <summary>
        /// Exposes the field object itself, so callers can reach members that the properties below
        /// do not forward.
        /// </summary>
        public AcpKeyField DEKDirectMessageBCOKey_A21292
        {
            get
            {
                return dEKDirectMessageBCOKey_A21292;
            }
        }
        #endregion

        #region DEKDirectMessageBCOKey_A21292_Applicable
        /// <summary>
        /// Applicable, Valid, Visible and Editable read and write the field object directly, so
        /// these properties and the field share one state.
        /// </summary>
        public bool DEKDirectMessageBCOKey_A21292_Applicable
        {
            get { return dEKDirectMessageBCOKey_A21292.Applicable; }
            set { dEKDirectMessageBCOKey_A21292.Applicable = value; }
        }
        #endregion

        #region DEKDirectMessageBCOKey_A21292_Valid
        public bool DEKDirectMessageBCOKey_A21292_Valid
        {
            get { return dEKDirectMessageBCOKey_A21292.Valid; }
            set { dEKDirectMessageBCOKey_A21292.Valid = value; }
        }
        #endregion

        #region  DEKDirectMessageBCOKey_A21292_Visible
        public bool DEKDirectMessageBCOKey_A21292_Visible
        {
            get { return dEKDirectMessageBCOKey_A21292.Visible; }
            set { dEKDirectMessageBCOKey_A21292.Visible = value; }
        }



        #endregion

        #region DEKDirectMessageBCOKey_A21292_Editable
        public bool DEKDirectMessageBCOKey_A21292_Editable
        {
            get { return dEKDirectMessageBCOKey_A21292.Editable; }
            set { dEKDirectMessageBCOKey_A21292.Editable = value; }
        }


        #endregion

        #region DEKDirectMessageBCOKey_A21292_UILabel
        /// <summary>
        /// Returns the field's UIName, which Init sets from ID_DIRECTMESSAGEBCOKEY.
        /// </summary>
        internal string DEKDirectMessageBCOKey_A21292_UILabel
        {
            get { return dEKDirectMessageBCOKey_A21292.UIName; }
        }
        #endregion

        #region DEKDirectMessageBCOKey_A21292_HiddenStatic
        /// <summary>
        /// The hidden flags are internal to this assembly and forward to the field.
        /// </summary>
        internal bool DEKDirectMessageBCOKey_A21292_HiddenStatic
        {
            get { return dEKDirectMessageBCOKey_A21292.HiddenStatic; }
            set { dEKDirectMessageBCOKey_A21292.HiddenStatic = value; }
        }
        #endregion

        #region DEKDirectMessageBCOKey_A21292_HiddenDynamic
        internal bool DEKDirectMessageBCOKey_A21292_HiddenDynamic
        {
            get { return dEKDirectMessageBCOKey_A21292.HiddenDynamic; }
            set { dEKDirectMessageBCOKey_A21292.HiddenDynamic = value; }
        }
        #endregion

        #region DEKDirectMessageBCOKey_A21292_HasDiffs
        /// <summary>
        /// Reads the field's own _HasDiffs, which is separate from the section-level HasDiffs.
        /// </summary>
        public bool DEKDirectMessageBCOKey_A21292_HasDiffs
        {
            get { return dEKDirectMessageBCOKey_A21292._HasDiffs; }
        }
        #endregion

        #endregion

                 #region DEKDirectMessageBCO_A8506

        
        #region DEKDirectMessageBCO_A8506Value
        /// <summary>
        /// Integer value of the list field; its string counterpart is the UIValue property below.
        /// </summary>
        public int DEKDirectMessageBCO_A8506Value
        {
            get
            {
                return dEKDirectMessageBCO_A8506.Value;
            }
            set
            {
                dEKDirectMessageBCO_A8506.Value = value;


            }
        }

        /// <summary>
        /// Reads and writes the field's string UIValue, with no blank check, unlike the key field's
        /// Value setter.
        /// </summary>
        public string DEKDirectMessageBCO_A8506_UIValue
        {
            get
            {
                return dEKDirectMessageBCO_A8506.UIValue;
            }
            set
            {

                dEKDirectMessageBCO_A8506.UIValue = value;
 

            }
        }

        #endregion        


        #region DEKDirectMessageBCO_A8506 Field

    	/// <summary>
    	/// Declared as AcpListField although Init assigns an AcpSparseLOVField, so callers see the
    	/// list-field API.
    	/// </summary>
    	public AcpListField DEKDirectMessageBCO_A8506    	
    	{
            get
            {
                return dEKDirectMessageBCO_A8506; 
            }
    	}
        #endregion

        #region DEKDirectMessageBCO_A8506_Applicable
        /// <summary>
        /// These flag properties forward to the list field in the same way as the key field's.
        /// </summary>
        public bool DEKDirectMessageBCO_A8506_Applicable
        {
            get { return dEKDirectMessageBCO_A8506.Applicable; }
            set { dEKDirectMessageBCO_A8506.Applicable = value; }
        }
        #endregion

        #region DEKDirectMessageBCO_A8506_Valid
        public bool DEKDirectMessageBCO_A8506_Valid
        {
            get { return dEKDirectMessageBCO_A8506.Valid; }
            set { dEKDirectMessageBCO_A8506.Valid = value; }
        }
        #endregion

        #region  DEKDirectMessageBCO_A8506_Visible
        public bool DEKDirectMessageBCO_A8506_Visible
        {
            get { return dEKDirectMessageBCO_A8506.Visible; }
            set { dEKDirectMessageBCO_A8506.Visible = value; }
        }
        

    	
        #endregion

        #region DEKDirectMessageBCO_A8506_Editable
        public bool DEKDirectMessageBCO_A8506_Editable
        {
            get { return dEKDirectMessageBCO_A8506.Editable; }
            set { dEKDirectMessageBCO_A8506.Editable = value; }
        }
        

        #endregion

        #region DEKDirectMessageBCO_A8506_UILabel
        internal string DEKDirectMessageBCO_A8506_UILabel
        {
            get { return dEKDirectMessageBCO_A8506.UIName; }
        }
        #endregion

        #region DEKDirectMessageBCO_A8506_HiddenStatic
        internal bool DEKDirectMessageBCO_A8506_HiddenStatic
        {
            get { return dEKDirectMessageBCO_A8506.HiddenStatic; }
            set { dEKDirectMessageBCO_A8506.HiddenStatic = value; }
        }
        #endregion

        #region DEKDirectMessageBCO_A8506_HiddenDynamic
        internal bool DEKDirectMessageBCO_A8506_HiddenDynamic
        {
            get { return dEKDirectMessageBCO_A8506.HiddenDynamic; }
            set { dEKDirectMessageBCO_A8506.HiddenDynamic = value; }
        }
        #endregion

        #region DEKDirectMessageBCO_A8506_HasDiffs
        public bool DEKDirectMessageBCO_A8506_HasDiffs
        {
            get { return dEKDirectMessageBCO_A8506._HasDiffs; }
        }
        #endregion

        #endregion

        /// <summary>
        /// Same lookup as DirectMessage.GetFeature: the result is null unless there is a parent
        /// recordset with a container document.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset featureRecset = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                 featureRecset = ParentRecset.ContainerDoc.GetFeature(id);
            }
            return featureRecset;
        }

        #region Private Member Variables

        /// <summary>
        /// Both fields are null until Init or Init(producerFields) creates them.
        /// </summary>
        private AcpKeyField dEKDirectMessageBCOKey_A21292;
        private AcpListField dEKDirectMessageBCO_A8506;

        #endregion
    }

    #endregion
}
#endregion
