/*
 * Holds one hot-list entry as two record-reference fields, a contact alias and a call ID, and
 * exposes each one as an int value, the field object, a UI string and its applicable, editable,
 * visible, valid and diffs flags. The constructor calls Init to build both fields, while
 * Init(List<string>) rebuilds only the fields a drop operation names. PopulateReferences binds the
 * contact alias to feature 2200 of the containing document and hangs the call ID under it as a
 * slave field, and SetConstraints gives the call ID its validity and applicability checks. Setting
 * the contact alias through its UI string enforces the hot-listed contact limit.
 */
using System;
using System.Collections.Generic;

using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using SpecialFeatures.Ucl.Contact;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// The MDCCallHotListHotListSection section of a Call Hot List recordset
    /// </summary>
    [Serializable]
    public sealed class MDCCallHotListHotListSection : FeatureSection
    {
        #region Fields

        /// <summary>
        /// Reference to a record in feature 2200 once PopulateReferences has run; Contact reads the
        /// referenced record back from it.
        /// </summary>
        private AcpRecRefField uclMDCCnvHotList_ContactAlias_A00046;
        /// <summary>
        /// Call ID field, registered by PopulateReferences as a slave of the contact alias field
        /// and given its checks by SetConstraints.
        /// </summary>
        private AcpRecRefField uclMDCCnvHotList_CallID_A00047;

        #endregion

        #region Ctors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">
        /// Parent node
        /// </param>
        internal MDCCallHotListHotListSection( FeatureNode parent )
        : base( parent )
        {
            // Every property dereferences the two fields, so they must exist before any of them is
            // used.
            Init();
        }

        #endregion

        #region Properties

        #region MDC Conventional Hot List fields

        #region UclMDCCnvHotList_ContactAlias_A00046
        /// <summary>
        /// Get/Set for the acp field format as int
        /// </summary>
        public int UclMDCCnvHotList_ContactAlias_A00046Value
        { 
            get 
            { 
                // Passes straight through to the field, with no limit check; only the UI string
                // setter checks the hot-listed contact limit.
                return uclMDCCnvHotList_ContactAlias_A00046.Value;
            }          
            set
            {
                
                uclMDCCnvHotList_ContactAlias_A00046.Value = value;
            }
        }
        /// <summary>
        /// Get/Set for the acp field format as AcpRecRefField
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField UclMDCCnvHotList_ContactAlias_A00046Object
        { 
           get 
            { 
                return uclMDCCnvHotList_ContactAlias_A00046;
            }
           set  
           {
              // Only the reference is swapped. The recordset link, slave registration and
              // constraints set up earlier stay on the object that was held when they ran.
              uclMDCCnvHotList_ContactAlias_A00046 = value;
           }
        }
        /// <summary>
        /// Get/Set for the acp field format as string
        /// </summary>
        public string UclMDCCnvHotList_ContactAlias_A00046_UIValue
        {
            get
            {
                return uclMDCCnvHotList_ContactAlias_A00046.UIValue;
            }
            set
            {

                // Feature 2200 is taken from the global FeatureManager here, whereas
                // PopulateReferences takes it from the container document. If the lookup returns
                // null, nothing is stored and no timer is set.
                IAcpRecordset feature = FeatureManager.GetFeature( 2200 );
                if( feature != null )
                {
                    // The cast assumes feature 2200 is a UclContactRecset; any other type throws
                    // InvalidCastException. Below the limit, any value is stored.
                    if ( !((UclContactRecset)feature).ReachedMaxContactsHotlisted )
                    {
                        uclMDCCnvHotList_ContactAlias_A00046.UIValue = value; 
                    }
                    else
                    {
                         // At the limit, only a contact whose key is already referenced may be
                         // picked, so the count of hot-listed contacts cannot grow; a value that
                         // is no contact key (the unassigned entry) adds no contact and is taken.
                         if ( !uclMDCCnvHotList_ContactAlias_A00046.RefRecset.KeysToNode.ContainsKey( value ) ||
                              uclMDCCnvHotList_ContactAlias_A00046.RefRecset.KeysToNode[ value ].KeyField.IsReferenced )
                         {
                             uclMDCCnvHotList_ContactAlias_A00046.UIValue = value; 
                         }
                         else
                         {
                             //// send an error message to the status/msg window
                             string statusMessage = AppResources.Reached_2000_maximum_number_of_contacts_can_be_hotlisted; 
                             // Rejected at the limit: the field keeps its previous value and only
                             // an information message is posted.
                             AppInfoManager.StatusMsgReport.RegisterMessage( StatusMsgType.Information, statusMessage );
                         }
                    }
                    // Runs once feature 2200 is found, whichever branch was taken, including the
                    // rejected one.
                    uclMDCCnvHotList_ContactAlias_A00046.SetUITimer();
                }

            }
        }

        /// <summary>
        /// Get/Set for the the Applicable field
        /// </summary>
        public bool UclMDCCnvHotList_ContactAlias_A00046_Applicable
        {
            // The four flag properties below pass straight through to the field.
            get
            {
                return uclMDCCnvHotList_ContactAlias_A00046.Applicable;
            }
            set
            {
                uclMDCCnvHotList_ContactAlias_A00046.Applicable = value;
            }
        }
        /// <summary>
        /// Get/Set for the the Editable field
        /// </summary>
        public bool UclMDCCnvHotList_ContactAlias_A00046_Editable
        {
            get
            {
                return uclMDCCnvHotList_ContactAlias_A00046.Editable;
            }
            set
            {
                uclMDCCnvHotList_ContactAlias_A00046.Editable = value;
            }
        }
        /// <summary>
        /// Get/Set for the the Visible field
        /// </summary>
        public bool UclMDCCnvHotList_ContactAlias_A00046_Visible
        {
            get
            {
                return uclMDCCnvHotList_ContactAlias_A00046.Visible;
            }
            set
            {
                uclMDCCnvHotList_ContactAlias_A00046.Visible = value;
            }
        }
        /// <summary>
        /// Get/Set for the the Valid field
        /// </summary>
        public bool UclMDCCnvHotList_ContactAlias_A00046_Valid
        {
            get
            {
                return uclMDCCnvHotList_ContactAlias_A00046.Valid;
            }
            set
            {
                uclMDCCnvHotList_ContactAlias_A00046.Valid = value;
            }
        }

        /// <summary>
        /// Get for the HasDiffs field
        /// </summary>
        public bool UclMDCCnvHotList_ContactAlias_A00046_HasDiffs
        {
            get
            {
                // Reads the field's own diff flag; the section-wide flag is HasDiffs further down.
                return uclMDCCnvHotList_ContactAlias_A00046._HasDiffs;
            }
        }
        #endregion
    	#region UclMDCCnvHotList_CallID_A00047
        /// <summary>
        /// Get/Set for the acp field format as int
        /// </summary>
        public int UclMDCCnvHotList_CallID_A00047Value
        { 
            get 
            { 
                return uclMDCCnvHotList_CallID_A00047.Value;
            }          
            set
            {
                
                uclMDCCnvHotList_CallID_A00047.Value = value;
            }
        }
        /// <summary>
        /// Get/Set for the acp field format as AcpRecRefField
        /// </summary>
        public AcpBusinessLayer.AcpRecRefField UclMDCCnvHotList_CallID_A00047Object
        { 
           get 
            { 
                return uclMDCCnvHotList_CallID_A00047;
            }
           set  
           {
              uclMDCCnvHotList_CallID_A00047 = value;
           }
        }
        /// <summary>
        /// Get/Set for the acp field format as string
        /// </summary>
        public string UclMDCCnvHotList_CallID_A00047_UIValue
        {
            get
            {
                return uclMDCCnvHotList_CallID_A00047.UIValue;
            }
            set
            {

                    // No limit check or timer here, unlike the contact alias UI setter.
                    uclMDCCnvHotList_CallID_A00047.UIValue = value; 
            }
        }

        /// <summary>
        /// Get/Set for the the Applicable field
        /// </summary>
        public bool UclMDCCnvHotList_CallID_A00047_Applicable
        {
            get
            {
                return uclMDCCnvHotList_CallID_A00047.Applicable;
            }
            set
            {
                uclMDCCnvHotList_CallID_A00047.Applicable = value;
            }
        }
        /// <summary>
        /// Get/Set for the the Editable field
        /// </summary>
        public bool UclMDCCnvHotList_CallID_A00047_Editable
        {
            get
            {
                return uclMDCCnvHotList_CallID_A00047.Editable;
            }
            set
            {
                uclMDCCnvHotList_CallID_A00047.Editable = value;
            }
        }
        /// <summary>
        /// Get/Set for the the Visible field
        /// </summary>
        public bool UclMDCCnvHotList_CallID_A00047_Visible
        {
            get
            {
                return uclMDCCnvHotList_CallID_A00047.Visible;
            }
            set
            {
                uclMDCCnvHotList_CallID_A00047.Visible = value;
            }
        }
        /// <summary>
        /// Get/Set for the the Valid field
        /// </summary>
        public bool UclMDCCnvHotList_CallID_A00047_Valid
        {
            get
            {
                return uclMDCCnvHotList_CallID_A00047.Valid;
            }
            set
            {
                uclMDCCnvHotList_CallID_A00047.Valid = value;
            }
        }

        /// <summary>
        /// Get for the HasDiffs field
        /// </summary>
        public bool UclMDCCnvHotList_CallID_A00047_HasDiffs
        {
            get
            {
                return uclMDCCnvHotList_CallID_A00047._HasDiffs;
            }
        }
        #endregion
          #endregion

        #endregion

        #region Serialization Members

        /// <summary>
        /// The body adds nothing to the base constructor and does not call Init itself.
        /// </summary>
        internal MDCCallHotListHotListSection( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
        : base( info, context )
        {
        }
        public override void Init()
        {
            // Each field gets a one-entry string array and a one-entry int array: the contact
            // alias pairs Unassigned_ID with 0, and the call ID pairs it with 65535. The two
            // fields differ only in these numbers, the resource name and the final flag.
            uclMDCCnvHotList_ContactAlias_A00046 = new AcpRecRefField( this, "UclMDCCnvHotList_ContactAlias_A00046",
                        AppResources.Contact_Id,
                      new string[]{ AppResources.Unassigned_ID },
                      new int[]{0},true);
 
            uclMDCCnvHotList_ContactAlias_A00046.DifferentiatedUserView = DifferentiatedUserViewType.Common;
            // Contact alias gets order 1 and call ID gets order 2.
            uclMDCCnvHotList_ContactAlias_A00046.DataTransferOrder = 1;
            uclMDCCnvHotList_CallID_A00047 = new AcpRecRefField( this, "UclMDCCnvHotList_CallID_A00047",
                        AppResources.Call_ID,
                      new string[]{ AppResources.Unassigned_ID },
                      new int[]{65535},false);

            uclMDCCnvHotList_CallID_A00047.DifferentiatedUserView = DifferentiatedUserViewType.Common;
            uclMDCCnvHotList_CallID_A00047.DataTransferOrder = 2;
            // Section-level metadata is assigned after the fields are built; Init(List<string>)
            // repeats these four values exactly.
            FeatureSectionName = "MDC Conventional Hot List";
            UIName = AppResources.MDC_Conventional_Hot_List;
            DataTransferOrder = 2;
            Id = 10420;
         }

        /// <summary>
        /// Only delegates to the base; no field of this section is written here.
        /// </summary>
        public override void GetObjectData( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
        {
            base.GetObjectData( info, context );
        }

        #endregion

        #region Dynamic Field Member

        /// <summary>
        /// Fields are rebuilt only during a drop operation with a non-null list, and only those
        /// whose names appear in it. List.Contains is an exact, case-sensitive string match, so the
        /// names must be written just as in the constructors. For example, a list holding only
        /// "UclMDCCnvHotList_CallID_A00047" replaces the call ID and leaves the contact alias as it
        /// was.
        /// </summary>
        public override void Init( List<string> producerFields )
        {
           if (AppInfoManager.DropOperation && producerFields != null)
           {
           if (producerFields.Contains("UclMDCCnvHotList_ContactAlias_A00046"))
           { 
            // Same arguments and settings as in Init().
            uclMDCCnvHotList_ContactAlias_A00046 = new AcpRecRefField( this, "UclMDCCnvHotList_ContactAlias_A00046",
                        AppResources.Contact_Id,
                      new string[]{AppResources.Unassigned_ID},
                      new int[]{0},true);
            uclMDCCnvHotList_ContactAlias_A00046.DifferentiatedUserView = DifferentiatedUserViewType.Common;
            uclMDCCnvHotList_ContactAlias_A00046.DataTransferOrder = 1;
            }
           if (producerFields.Contains("UclMDCCnvHotList_CallID_A00047"))
           { 
            uclMDCCnvHotList_CallID_A00047 = new AcpRecRefField( this, "UclMDCCnvHotList_CallID_A00047",
                        AppResources.Call_ID,
                      new string[]{AppResources.Unassigned_ID},
                      new int[]{65535},false);
            uclMDCCnvHotList_CallID_A00047.DifferentiatedUserView = DifferentiatedUserViewType.Common;
            uclMDCCnvHotList_CallID_A00047.DataTransferOrder = 2;
            }
           }

            // Runs whether or not any field was rebuilt, so even a call outside a drop operation
            // or with a null list sets the section metadata.
            FeatureSectionName = "MDC Conventional Hot List";
            UIName = AppResources.MDC_Conventional_Hot_List;
            DataTransferOrder = 2;
            Id = 10420;
        }
        #endregion

        #region UCL Implementation of FeatureNode interface

        /// <summary>
        /// The Contact Object for the MDC Hot List Member
        /// </summary>
        public UclContact Contact
        {
          get
          {
            // A null reference passes through the cast as null; a referenced node of another type
            // throws InvalidCastException.
            return (UclContact) uclMDCCnvHotList_ContactAlias_A00046.ReferencedNode;
          }
        }
        /// <summary>
        /// Links the contact alias field to the contacts recordset and the call ID as its slave field.
        /// </summary>
        public override void PopulateReferences()
        {
            // Both the parent recordset and its container document must be present; otherwise the
            // contact alias stays unbound and the call ID is not registered as its slave.
            if (ParentRecset!=null)
            if (ParentRecset.ContainerDoc != null)
            {
                uclMDCCnvHotList_ContactAlias_A00046.SetRecset( ParentRecset.ContainerDoc.GetFeature( 2200 ) );
                // Call ID becomes a slave of the contact alias, with 10405 passed through
                // unchanged.
                uclMDCCnvHotList_ContactAlias_A00046.AddSlaveField( uclMDCCnvHotList_CallID_A00047, 10405);
            }
        }

        /// <summary>
        /// Empty, so the links made by PopulateReferences are not undone here.
        /// </summary>
        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
            // Both checks are members of UclHotListConstraints and are attached to the call ID
            // only; the contact alias gets none here.
            uclMDCCnvHotList_CallID_A00047.IsIndexValid = UclHotListConstraints.conMDCHotListCallIDIsValid;
            uclMDCCnvHotList_CallID_A00047.IsApplicable = UclHotListConstraints.ConMDCContactAliasIsNotUnassigned;

        }

        /// <summary>
        /// Empty: this section sets up no dependencies.
        /// </summary>
        public override void SetupDependencies()
        {
        }

        /// <summary>
        /// Implement HasDiffs property
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                // Section-wide diff flag from the base, separate from each field's own flag.
                return _HasDiffs;
            }
        }

        #endregion

    }
}
