/*
 * Models a phone hot-list entry as a feature section with two record-reference fields, a contact
 * alias and a call ID. Properties mostly pass straight through to each field's value, UI value and
 * state flags. The contact alias UI setter enforces the contacts recordset's hotlist limit. Init
 * creates both fields and sets the section's identity. Init(producerFields) recreates only the
 * named fields during a drop operation. PopulateReferences binds the contact alias to the
 * container document's contacts recordset and makes the call ID its slave field, while
 * SetConstraints attaches the call ID's validity and applicability rules.
 */
using System;
using System.Collections.Generic;
using SeldeTro;
using SpecialFeatures.Ucl.Contact;

namespace SpecialFeatures.Ucl.HotList
{
    #region Feature Section

    [Serializable]
    public sealed class PhoneCallHotListHotListSection : AcpBusinessLayer.FeatureSection 
    {
        #region Field Declarations
        
        /// <summary>
        /// Contact Alias
        /// </summary>
        AcpBusinessLayer.AcpRecRefField uclPhoneHotList_ContactAlias_A00049;

        /// <summary>
        /// Call ID
        /// </summary>
        AcpBusinessLayer.AcpRecRefField uclPhoneHotList_CallID_A00050;

        #endregion

        #region Constructor (s) / Destructor

        /// <summary>
        /// Constructs the PhoneCallHotListHotListSection object.
        /// </summary>        
        internal PhoneCallHotListHotListSection(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            // Init runs here so both fields exist before any property touches them; the
            // serialization constructor below does not call it.
            Init();
        }
        #endregion

        #region PhoneCallHotListHotListSection Members

        #region Contact Alias (AcpRecRefField)
        /// <summary>
        /// Gets and sets the Value of Contact Alias
        /// </summary>
        public int UclPhoneHotList_ContactAlias_A00049Value
        {
            get { return uclPhoneHotList_ContactAlias_A00049.Value; }
            set { uclPhoneHotList_ContactAlias_A00049.Value = value; }
        }

        /// <summary>
        /// Gets and sets the AcpFieldObject of Contact Alias
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField UclPhoneHotList_ContactAlias_A00049Object
        {
            get { return uclPhoneHotList_ContactAlias_A00049; }
            set { uclPhoneHotList_ContactAlias_A00049 = value; }
        }

        /// <summary>
        /// Gets and sets the UIValue of Contact Alias
        /// </summary>
        public string UclPhoneHotList_ContactAlias_A00049_UIValue
        {
            get { return uclPhoneHotList_ContactAlias_A00049.UIValue; }

            // The contacts recordset is fetched from FeatureManager on every set; if that lookup
            // returns null, the value is dropped without any message and no UI timer is started.
            set 
            {
                SeldeTro.IAcpRecordset contactsRecset = SeldeTro.FeatureManager.GetFeature(SpecialFeatures.Ucl.UclConstants.UclContactsRecsetID);
                if (contactsRecset != null)
                {
                    // Below the limit any value is accepted. At the limit, the else-if accepts
                    // only the Unassigned ID, a value that is not a key in the referenced
                    // recordset, or a contact whose key field is already referenced. ContainsKey
                    // is tested before the KeysToNode indexer, so an unknown key never reaches the
                    // indexer. The cast throws if the feature is not a UclContactRecset.
                    if (!((UclContactRecset)contactsRecset).ReachedMaxContactsHotlisted)
                    {
                        uclPhoneHotList_ContactAlias_A00049.UIValue = value;
                    }
                    else if (value == CommonResources.AppResources.Unassigned_ID
                        || !uclPhoneHotList_ContactAlias_A00049.RefRecset.KeysToNode.ContainsKey(value)
                        || uclPhoneHotList_ContactAlias_A00049.RefRecset.KeysToNode[value].KeyField.IsReferenced)
                    {
                        //If the UIValue is unassigned, not a contact key, or hotlisted already, set value irrespective of maximum contact hotlisted limit.
                        uclPhoneHotList_ContactAlias_A00049.UIValue = value;
                    }
                    else
                    {
                        // Reached only at the limit for a contact not yet referenced. For example,
                        // with the limit reached and a value whose KeyField.IsReferenced is false,
                        // the field keeps its old value and an error status message is registered
                        // instead.
                        string strMessage = CommonResources.AppResources.Reached_2000_maximum_number_of_contacts_can_be_hotlisted;
                        SeldeTro.AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Error, strMessage);
                    }

                    // Runs after all three branches, including the rejected one, whenever the
                    // contacts recordset was found.
                    uclPhoneHotList_ContactAlias_A00049.SetUITimer();
                }
            }
        }

        public bool UclPhoneHotList_ContactAlias_A00049_Applicable
        {
            get { return uclPhoneHotList_ContactAlias_A00049.Applicable; }
            set { uclPhoneHotList_ContactAlias_A00049.Applicable = value; }
        }

        public bool UclPhoneHotList_ContactAlias_A00049_Editable
        {
            get { return uclPhoneHotList_ContactAlias_A00049.Editable; }
            set { uclPhoneHotList_ContactAlias_A00049.Editable = value; }
        }

        public bool UclPhoneHotList_ContactAlias_A00049_Visible
        {
            get { return uclPhoneHotList_ContactAlias_A00049.Visible; }
            set { uclPhoneHotList_ContactAlias_A00049.Visible = value; }
        }

        public bool UclPhoneHotList_ContactAlias_A00049_Valid
        {
            get { return uclPhoneHotList_ContactAlias_A00049.Valid; }
            set { uclPhoneHotList_ContactAlias_A00049.Valid = value; }
        }
        
        /// <summary>
        /// If differentiating view is enabled, Indicates whether there are diffs in the local and remote section.
        /// </summary>
        public bool UclPhoneHotList_ContactAlias_A00049_HasDiffs
        {
            // Reports the field's own _HasDiffs flag; HasDiffs near the end of the class reports
            // the section's flag instead.
            get { return uclPhoneHotList_ContactAlias_A00049._HasDiffs; }
        }
        #endregion
            
        #region Call ID (AcpRecRefField)
        /// <summary>
        /// Gets and sets the Value of Call ID
        /// </summary>
        public int UclPhoneHotList_CallID_A00050Value
        {
            get { return uclPhoneHotList_CallID_A00050.Value; }
            set { uclPhoneHotList_CallID_A00050.Value = value; }
        }

        /// <summary>
        /// Gets and sets the AcpFieldObject of Call ID
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField UclPhoneHotList_CallID_A00050Object
        {
            get { return uclPhoneHotList_CallID_A00050; }
            set { uclPhoneHotList_CallID_A00050 = value; }
        }

        /// <summary>
        /// Gets and sets the UIValue of Call ID
        /// </summary>
        public string UclPhoneHotList_CallID_A00050_UIValue
        {
            get { return uclPhoneHotList_CallID_A00050.UIValue; }
            // Unlike the contact alias, the call ID UI value is assigned directly with no limit
            // check.
            set { uclPhoneHotList_CallID_A00050.UIValue = value; }
        }

        public bool UclPhoneHotList_CallID_A00050_Applicable
        {
            get { return uclPhoneHotList_CallID_A00050.Applicable; }
            set { uclPhoneHotList_CallID_A00050.Applicable = value; }
        }

        public bool UclPhoneHotList_CallID_A00050_Editable
        {
            get { return uclPhoneHotList_CallID_A00050.Editable; }
            set { uclPhoneHotList_CallID_A00050.Editable = value; }
        }

        public bool UclPhoneHotList_CallID_A00050_Visible
        {
            get { return uclPhoneHotList_CallID_A00050.Visible; }
            set { uclPhoneHotList_CallID_A00050.Visible = value; }
        }

        public bool UclPhoneHotList_CallID_A00050_Valid
        {
            get { return uclPhoneHotList_CallID_A00050.Valid; }
            set { uclPhoneHotList_CallID_A00050.Valid = value; }
        }
        
        /// <summary>
        /// If differentiating view is enabled, Indicates whether there are diffs in the local and remote section.
        /// </summary>
        public bool UclPhoneHotList_CallID_A00050_HasDiffs
        {
            get { return uclPhoneHotList_CallID_A00050._HasDiffs; }
        }
        #endregion
        
        #region GetObjectData
        /// <summary>
        /// Delegates entirely to the base; no field of this section is written to info here.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand,SerializationFormatter = true)]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Does not call Init, so neither field is created by this constructor.
        /// </summary>
        internal PhoneCallHotListHotListSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }
        #endregion

        #region Init 

        public override void Init()
        {
            // Contact Alias
            uclPhoneHotList_ContactAlias_A00049 = new AcpBusinessLayer.AcpRecRefField(this, "UclPhoneHotList_ContactAlias_A00049", CommonResources.AppResources.Contact_Id, new string[] { CommonResources.AppResources.Unassigned_ID }, new int[] { 0 }, true);
            uclPhoneHotList_ContactAlias_A00049.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            // The contact alias gets transfer order 1 and the call ID gets 2, while the section
            // itself is given 3 below.
            uclPhoneHotList_ContactAlias_A00049.DataTransferOrder = 1;
            // Call ID
            uclPhoneHotList_CallID_A00050 = new AcpBusinessLayer.AcpRecRefField(this, "UclPhoneHotList_CallID_A00050", CommonResources.AppResources.Call_ID, new string[] { CommonResources.AppResources.Unassigned_ID }, new int[] { 65535 }, false);
            // The call ID is built with the same Unassigned label as the contact alias but a
            // different number array and final flag; these arguments must stay identical to the
            // copies in Init(producerFields).
            uclPhoneHotList_CallID_A00050.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
            uclPhoneHotList_CallID_A00050.DataTransferOrder = 2;

            FeatureSectionName = "Phone Hot List";
            UIName = CommonResources.AppResources.Phone_Hot_List;
            DataTransferOrder = 3;
            Id = (int)UclEmbType.Ucl_Phone_HotList;
        }
        #endregion

        #region Init (producerFields)

        /// <summary>
        /// Rebuilds a field only during a drop operation and only if its name appears in
        /// producerFields; fields that are not named keep their current instances. The section
        /// name, UI name, transfer order and Id are reset in every case.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // If producerFields is null or no drop is in progress, neither field is touched.
            if ((AppInfoManager.DropOperation == true) && (producerFields != null))
            {
                if (producerFields.Contains("UclPhoneHotList_ContactAlias_A00049"))
                {
                    uclPhoneHotList_ContactAlias_A00049 = new AcpBusinessLayer.AcpRecRefField(this, "UclPhoneHotList_ContactAlias_A00049", CommonResources.AppResources.Contact_Id, new string[] { CommonResources.AppResources.Unassigned_ID }, new int[] { 0 }, true);
                    uclPhoneHotList_ContactAlias_A00049.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    uclPhoneHotList_ContactAlias_A00049.DataTransferOrder = 1;
                }
                if (producerFields.Contains("UclPhoneHotList_CallID_A00050"))
                {
                    uclPhoneHotList_CallID_A00050 = new AcpBusinessLayer.AcpRecRefField(this, "UclPhoneHotList_CallID_A00050", CommonResources.AppResources.Call_ID, new string[] { CommonResources.AppResources.Unassigned_ID }, new int[] { 65535 }, false);
                    uclPhoneHotList_CallID_A00050.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.None;
                    uclPhoneHotList_CallID_A00050.DataTransferOrder = 2;
                }

            }
            FeatureSectionName = "Phone Hot List";
            UIName = CommonResources.AppResources.Phone_Hot_List;
            DataTransferOrder = 3;
            Id = (int)UclEmbType.Ucl_Phone_HotList;
        }
        
        #endregion

        /// <summary>
        /// This mapped object points to the Contact referenced by Contact Alias
        /// </summary>
        public UclContact Contact
        {
            // Resolves through the contact alias field's ReferencedNode, whose recordset is bound
            // in PopulateReferences; the cast throws if the node is not a UclContact.
            get { return (UclContact)uclPhoneHotList_ContactAlias_A00049.ReferencedNode; }
        }        

        public override void PopulateReferences()
        {
            // Without a parent recordset or a container document nothing is bound: the contact
            // alias gets no recordset and the call ID is not registered as its slave.
            if ((this.ParentRecset != null) && (this.ParentRecset.ContainerDoc != null))
            {
                // The recordset comes from the container document here, whereas the UI setter
                // above checks the limit against the recordset found through FeatureManager.
                uclPhoneHotList_ContactAlias_A00049.SetRecset(this.ParentRecset.ContainerDoc.GetFeature(SpecialFeatures.Ucl.UclConstants.UclContactsRecsetID));
                // Slave field(s).
                uclPhoneHotList_ContactAlias_A00049.AddSlaveField(uclPhoneHotList_CallID_A00050, 10413);
            }
        }

        public override void DropReferences()
        {
            // Noop
        }

        public override void SetConstraints()
        {
            // These assignments replace any constraints set earlier on the call ID; the contact
            // alias gets none here.
            uclPhoneHotList_CallID_A00050.IsIndexValid = new ListItemStateConstraint(UclHotListConstraints.conPhoneHotListCallIDIsValid);
            uclPhoneHotList_CallID_A00050.IsApplicable = new StateConstraint(UclHotListConstraints.ConPhoneContactAliasIsNotUnassigned);
        }

        public override void SetupDependencies()
        {
            // Noop
        }

        /// <summary>
        /// Section-level diff flag inherited from the base, distinct from the per-field HasDiffs
        /// properties above.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
        #endregion
    }
    #endregion
}
