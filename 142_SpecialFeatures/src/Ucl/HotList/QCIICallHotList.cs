/*
 * Defines a QCII call hot list in three layers: a section holding contact alias and call ID
 * reference fields, a feature node that wraps exactly one such section, and a recordset whose
 * default record is that node. Creating a record flows from CreateDefaultRecord to the node
 * constructor, then to the section constructor, then to Init. Unlike the phone hot-list section,
 * Init itself calls PopulateReferences. This binds the contact alias to the contacts recordset
 * from FeatureManager and makes the call ID its slave as soon as the section is built. The node
 * finds its section again by the Id that Init assigns.
 */
using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using SpecialFeatures.Ucl.Contact;

namespace SpecialFeatures.Ucl.HotList
{
    [Serializable]
    public sealed class QCIICallHotListHotListSection : AcpBusinessLayer.FeatureSection
    {
        #region Field Declarations
        
        /// <summary>
        /// _ContactAlias
        /// </summary>
        AcpBusinessLayer.AcpRecRefField contactAlias;

        /// <summary>
        /// _CallID
        /// </summary>
        AcpBusinessLayer.AcpRecRefField callID;

        #endregion

        #region Constructor (s) / Destructor

        /// <summary>
        /// Constructs the QCIICallHotListHotListSection object.
        /// </summary>        
        internal QCIICallHotListHotListSection(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            // Because Init calls PopulateReferences, building a section binds its fields to the
            // contacts recordset immediately.
            Init();
        }
        #endregion

        #region HotListHotListSection Members

        #region ContactAlias (AcpRecRefField)
        /// <summary>
        /// Gets and sets the Value of ContactAlias
        /// </summary>
        public int ContactAlias
        {
            get { return contactAlias.Value; }
            set { contactAlias.Value = value; }
        }

        /// <summary>
        /// Gets and sets the AcpFieldObject of ContactAlias
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField ContactAliasObject
        {
            get { return contactAlias; }
            set { contactAlias = value; }
        }

        /// <summary>
        /// Gets and sets the UIValue of ContactAlias
        /// </summary>
        public string ContactAlias_UIValue
        {
            get { return contactAlias.UIValue; }
            set { contactAlias.UIValue = value; }
        }

        public bool ContactAlias_Applicable
        {
            get { return contactAlias.Applicable; }
            set { contactAlias.Applicable = value; }
        }

        public bool ContactAlias_Editable
        {
            get { return contactAlias.Editable; }
            set { contactAlias.Editable = value; }
        }

        public bool ContactAlias_Visible
        {
            get { return contactAlias.Visible; }
            set { contactAlias.Visible = value; }
        }

        public bool ContactAlias_Valid
        {
            get { return contactAlias.Valid; }
            set { contactAlias.Valid = value; }
        }
        #endregion
            
        #region CallID (AcpRecRefField)
        /// <summary>
        /// Gets and sets the Value of CallID
        /// </summary>
        public int CallID
        {
            get { return callID.Value; }
            set { callID.Value = value; }
        }

        /// <summary>
        /// Gets and sets the AcpFieldObject of CallID
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField CallIDObject
        {
            get { return callID; }
            set { callID = value; }
        }

        /// <summary>
        /// Gets and sets the UIValue of CallID
        /// </summary>
        public string CallID_UIValue
        {
            get { return callID.UIValue; }
            set { callID.UIValue = value; }
        }

        public bool CallID_Applicable
        {
            get { return callID.Applicable; }
            set { callID.Applicable = value; }
        }

        public bool CallID_Editable
        {
            get { return callID.Editable; }
            set { callID.Editable = value; }
        }

        public bool CallID_Visible
        {
            get { return callID.Visible; }
            set { callID.Visible = value; }
        }

        public bool CallID_Valid
        {
            get { return callID.Valid; }
            set { callID.Valid = value; }
        }
        #endregion
        
        #region GetObjectData
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand,SerializationFormatter = true)]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        #endregion

        #region Constructors
        internal QCIICallHotListHotListSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }
        #endregion

        #region Init 

        public override void Init()
        {
            // ContactAlias
            contactAlias = new AcpBusinessLayer.AcpRecRefField(this, "ContactAlias", CommonResources.AppResources.Contact_Alias);
            // CallID
            callID = new AcpBusinessLayer.AcpRecRefField(this, "CallID", CommonResources.AppResources.Call_ID);

            FeatureSectionName = "Hot List";
            UIName = CommonResources.AppResources.Hot_List;
            Id = (int)UclEmbType.Ucl_QCII_Call_HL;
            // Must follow the creation of both fields, since PopulateReferences links callID to
            // contactAlias; it runs before DataTransferOrder is set.
            PopulateReferences();
            DataTransferOrder = 11;
        }
        #endregion

        #region Init (producerFields)

        /// <summary>
        /// Recreated fields are fresh instances, and this overload does not call
        /// PopulateReferences. A recreated contact alias therefore has no recordset or slave field
        /// until PopulateReferences runs again. The name, UI name, Id and transfer order are reset
        /// on every call.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // With no drop in progress or a null list, neither field is replaced.
            if ((AppInfoManager.DropOperation == true) && (producerFields != null))
            {
                if (producerFields.Contains("ContactAlias"))
                {
                    contactAlias = new AcpBusinessLayer.AcpRecRefField(this, "ContactAlias", CommonResources.AppResources.Contact_Alias);
                }
                if (producerFields.Contains("CallID"))
                {
                    callID = new AcpBusinessLayer.AcpRecRefField(this, "CallID", CommonResources.AppResources.Call_ID);
                }

            }
            FeatureSectionName = "Hot List";
            UIName = CommonResources.AppResources.Hot_List;
            Id = (int)UclEmbType.Ucl_QCII_Call_HL;
            DataTransferOrder = 11;
        }
        #endregion

        public UclContact Contact
        {
            // The cast throws if the referenced node is not a UclContact.
            get { return (UclContact)contactAlias.ReferencedNode; }
        }

        public override void PopulateReferences()
        {
            // The as-cast yields null without an exception when the feature is missing or of
            // another type, and that null is then passed to SetRecset.
            UclContactRecset uclContactRecset = SeldeTro.FeatureManager.GetFeature(SpecialFeatures.Ucl.UclConstants.UclContactsRecsetID) as UclContactRecset;
            
            // The slave field is registered before the recordset is set, the reverse of the phone
            // hot-list section; 10409 is passed as given.
            contactAlias.AddSlaveField(callID, 10409);
            contactAlias.SetRecset(uclContactRecset);
        }

        public override void DropReferences()
        {
            // Noop
        }

        public override void SetConstraints()
        {
            // Noop
        }

        public override void SetupDependencies()
        {
            // Noop
        }
        #endregion
    }

    [Serializable]
    public class QCIICallHotList : AcpBusinessLayer.FeatureNode
    {
        public QCIICallHotListHotListSection HotListQCII
        {
            // Looks up the section by the same UclEmbType value that the section's Init assigns to
            // Id; the cast throws if another section type sits under that key.
            get { return (QCIICallHotListHotListSection)this[(int)(UclEmbType.Ucl_QCII_Call_HL)]; }
        }

        /// <summary>
        /// The parameterless constructor chains to the recordset constructor with a null parent.
        /// </summary>
        private QCIICallHotList() : this(null)
        {
        }

        internal QCIICallHotList(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            FeatureName = "Hot List";
            // Adds exactly one section, whose constructor runs Init and therefore
            // PopulateReferences, so node creation depends on FeatureManager.
            AddFeatureSection(new QCIICallHotListHotListSection(this));
        }

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        protected QCIICallHotList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
    
    [Serializable]
    public class QCIICallHotListRecset : AcpBusinessLayer.Recordset
    {
        /// <summary>
        /// The base name and UIName come from the same resource string.
        /// </summary>
        public QCIICallHotListRecset() : base(CommonResources.AppResources.QCII_Call_Hot_List)
        {
            Id = (int)UclRecsetType.Ucl_QCII_Call_HL;
            UIName = CommonResources.AppResources.QCII_Call_Hot_List;
        }

        protected QCIICallHotListRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // This check runs only after the base constructor has already received info.
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }

            // UIName is set again from resources after deserialization.
            UIName = CommonResources.AppResources.QCII_Call_Hot_List;
        }

        public override FeatureNode CreateDefaultRecord()
        {
            // Each default record is a new node parented to this recordset, carrying one new
            // hot-list section.
            return new QCIICallHotList(this);
        }
    }    
}
