/*
 * Defines the Type II trunking hot-list section, made of two record-reference fields: a contact
 * alias into the contact recordset and a call ID slaved to it. TrunkingT2CallHotList adds this
 * section and reads it back by Id 10422. Init builds the fields, PopulateReferences binds the
 * contact to the containing document's feature 2200 and makes the call ID its slave under 10411,
 * and SetConstraints attaches the call ID's checks. Properties forward to the fields, and only the
 * contact's UI-text setter consults ReachedMaxContactsHotlisted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using SpecialFeatures.Ucl.Contact;
using System.Runtime.Serialization;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// Sealed and serializable; its serialization adds nothing beyond FeatureSection.
    /// </summary>
    [Serializable]
    public sealed class TrunkingT2CallHotListHotListSection : FeatureSection
    {
        /// <summary>
        /// Contact reference, with Unassigned paired to 0; it is the only field that gets a
        /// referenced recordset.
        /// </summary>
        AcpRecRefField uclT2TrkHotList_ContactAlias_A00040;
        /// <summary>
        /// Call ID, with Unassigned paired to 65535; the contact field drives it as a slave.
        /// </summary>
        AcpRecRefField uclT2TrkHotList_CallID_A00041;
        /// <summary>
        /// Calls Init so both fields exist as soon as the node adds the section.
        /// </summary>
        internal TrunkingT2CallHotListHotListSection (FeatureNode parent) : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Setting the number directly bypasses the limit check done by the UI-text setter.
        /// </summary>
        public int UclT2TrkHotList_ContactAlias_A00040Value { 
		get { return uclT2TrkHotList_ContactAlias_A00040.Value; }
		set { uclT2TrkHotList_ContactAlias_A00040.Value = value; }
	  }

     /// <summary>
     /// Setting this replaces the field object, while PopulateReferences and SetConstraints
     /// configured the one it replaces.
     /// </summary>
     public AcpRecRefField UclT2TrkHotList_ContactAlias_A00040Object { 
		get { return uclT2TrkHotList_ContactAlias_A00040; } 
		set { uclT2TrkHotList_ContactAlias_A00040 = value; }
	  }

      public string  UclT2TrkHotList_ContactAlias_A00040_UIValue { 
		get { return uclT2TrkHotList_ContactAlias_A00040.UIValue; } 
		// The limit is read from FeatureManager's feature 2200, while PopulateReferences binds the
		// field to the containing document's 2200. If the FeatureManager lookup returns null, the
		// text is ignored and no timer starts.
		set {
                IAcpRecordset contactRecset = FeatureManager.GetFeature(2200);
                if (contactRecset != null)
                {
                    // Below the limit, any text is accepted.
                    if (!((UclContactRecset)contactRecset).ReachedMaxContactsHotlisted)
                    {
                        uclT2TrkHotList_ContactAlias_A00040.UIValue = value;
                    }
                    else
                    {
                        // A value with no matching key (such as the unassigned entry) adds no
                        // contact, so it is taken as well.
                        if(!uclT2TrkHotList_ContactAlias_A00040.RefRecset.KeysToNode.ContainsKey(value) ||
                           uclT2TrkHotList_ContactAlias_A00040.RefRecset.KeysToNode[value].KeyField.IsReferenced)
                        {
                          uclT2TrkHotList_ContactAlias_A00040.UIValue = value;
                        }
                        else
                        {
                            // For example, at the limit, picking a contact whose key field is not
                            // referenced lands here: the field keeps its old value and only the
                            // error is reported.
                            string message = CommonResources.AppResources.Reached_2000_maximum_number_of_contacts_can_be_hotlisted;
                            AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Error, message);
                        }
                    }
                    // Started for accepted and refused text alike, whenever the contact recordset
                    // exists.
                    uclT2TrkHotList_ContactAlias_A00040.SetUITimer();
                }
            }
      }

	  /// <summary>
	  /// Flag wrappers for the contact field; each one reads or writes the field directly, with no
	  /// checks.
	  /// </summary>
	  public bool UclT2TrkHotList_ContactAlias_A00040_Applicable { 
		get { return uclT2TrkHotList_ContactAlias_A00040.Applicable; } 
		set { uclT2TrkHotList_ContactAlias_A00040.Applicable = value;} }

		public bool UclT2TrkHotList_ContactAlias_A00040_Editable { 
		get { return uclT2TrkHotList_ContactAlias_A00040.Editable; } 
		set { uclT2TrkHotList_ContactAlias_A00040.Editable = value;} }

		public bool UclT2TrkHotList_ContactAlias_A00040_Visible { 
		get { return uclT2TrkHotList_ContactAlias_A00040.Visible; } 
		set { uclT2TrkHotList_ContactAlias_A00040.Visible = value;} }

		public bool UclT2TrkHotList_ContactAlias_A00040_Valid { 
		get { return uclT2TrkHotList_ContactAlias_A00040.Valid; } 
		set { uclT2TrkHotList_ContactAlias_A00040.Valid = value;} }

		/// <summary>
		/// Read-only, taken from the field's own _HasDiffs.
		/// </summary>
		public bool UclT2TrkHotList_ContactAlias_A00040_HasDiffs { 
		get { return uclT2TrkHotList_ContactAlias_A00040._HasDiffs; } 
	  }

      /// <summary>
      /// Call ID writes go straight to the field, with no limit check.
      /// </summary>
      public int UclT2TrkHotList_CallID_A00041Value { 
		get { return uclT2TrkHotList_CallID_A00041.Value; }
		set { uclT2TrkHotList_CallID_A00041.Value = value; }
	  }

     public AcpRecRefField UclT2TrkHotList_CallID_A00041Object { 
		get { return uclT2TrkHotList_CallID_A00041; } 
		set { uclT2TrkHotList_CallID_A00041 = value; }
	  }

      public string  UclT2TrkHotList_CallID_A00041_UIValue { 
		get { return uclT2TrkHotList_CallID_A00041.UIValue; } 
		set { uclT2TrkHotList_CallID_A00041.UIValue = value; }
	  }

	  /// <summary>
	  /// Can be written here directly, although SetConstraints also gives this field an
	  /// IsApplicable delegate.
	  /// </summary>
	  public bool UclT2TrkHotList_CallID_A00041_Applicable { 
		get { return uclT2TrkHotList_CallID_A00041.Applicable; } 
		set { uclT2TrkHotList_CallID_A00041.Applicable = value;} }

		public bool UclT2TrkHotList_CallID_A00041_Editable { 
		get { return uclT2TrkHotList_CallID_A00041.Editable; } 
		set { uclT2TrkHotList_CallID_A00041.Editable = value;} }

		public bool UclT2TrkHotList_CallID_A00041_Visible { 
		get { return uclT2TrkHotList_CallID_A00041.Visible; } 
		set { uclT2TrkHotList_CallID_A00041.Visible = value;} }

		public bool UclT2TrkHotList_CallID_A00041_Valid { 
		get { return uclT2TrkHotList_CallID_A00041.Valid; } 
		set { uclT2TrkHotList_CallID_A00041.Valid = value;} }

		public bool UclT2TrkHotList_CallID_A00041_HasDiffs { 
		get { return uclT2TrkHotList_CallID_A00041._HasDiffs; } 
	  }


        /// <summary>
        /// Serialization constructor; it does not call Init, so neither field is assigned in this
        /// constructor.
        /// </summary>
        internal TrunkingT2CallHotListHotListSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }



        public override void Init()
        {
            // Contact field: labelled Contact_Id, with Unassigned as its single special entry
            // paired to value 0, and a final flag of true.
            this.uclT2TrkHotList_ContactAlias_A00040 = new AcpRecRefField(this, "UclT2TrkHotList_ContactAlias_A00040",
                                CommonResources.AppResources.Contact_Id, new string[] {CommonResources.AppResources.Unassigned_ID}, new int[] {0}, true);
			 this.uclT2TrkHotList_ContactAlias_A00040.DifferentiatedUserView = DifferentiatedUserViewType.None;
			 this.uclT2TrkHotList_ContactAlias_A00040.DataTransferOrder = 1;
			 
            // Same shape as the contact field, but Unassigned pairs with 65535 and the final flag
            // is false.
            this.uclT2TrkHotList_CallID_A00041 = new AcpRecRefField(this, "UclT2TrkHotList_CallID_A00041",
                                CommonResources.AppResources.Call_ID, new string[] {CommonResources.AppResources.Unassigned_ID}, new int[] {65535}, false);
			 this.uclT2TrkHotList_CallID_A00041.DifferentiatedUserView = DifferentiatedUserViewType.None;
			 // Transfer orders 1 and 2 send the contact ahead of the call ID.
			 this.uclT2TrkHotList_CallID_A00041.DataTransferOrder = 2;
			 
			// Id 10422 must match the index that TrunkingT2CallHotList.HotListT2 uses to fetch
			// this section; order 5 places the section among its siblings.
			FeatureSectionName = "Type II Trunking Hot List";
			UIName = CommonResources.AppResources.Type_II_Trunking_Hot_List;
			DataTransferOrder = 5;
			Id = 10422;
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

            /// <summary>
            /// Drop overload: fields named in producerFields are rebuilt with Init's settings, and
            /// all other fields are left as they are. The section name, UI name, order and Id are
            /// assigned after the drop check, so they are set even when DropOperation is false or
            /// producerFields is null.
            /// </summary>
            public override void Init(List<string> producerFields)
        {
            //Populate a new object with fields only relevant to the remote device (drag-drop and cut-paste operations.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                  // List.Contains compares names exactly, so a name that differs only in casing
                  // skips the field.
                  if (producerFields.Contains("UclT2TrkHotList_ContactAlias_A00040"))
                  {
                    this.uclT2TrkHotList_ContactAlias_A00040 = new AcpRecRefField(this, "UclT2TrkHotList_ContactAlias_A00040", 
                                CommonResources.AppResources.Contact_Id, new string[] {CommonResources.AppResources.Unassigned_ID}, new int[] {0}, true);
                    this.uclT2TrkHotList_ContactAlias_A00040.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    this.uclT2TrkHotList_ContactAlias_A00040.DataTransferOrder = 1;
                }
                  if (producerFields.Contains("UclT2TrkHotList_CallID_A00041"))
                  {
                    this.uclT2TrkHotList_CallID_A00041 = new AcpRecRefField(this, "UclT2TrkHotList_CallID_A00041", 
                                CommonResources.AppResources.Call_ID, new string[] {CommonResources.AppResources.Unassigned_ID}, new int[] {65535}, false);
                    this.uclT2TrkHotList_CallID_A00041.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    this.uclT2TrkHotList_CallID_A00041.DataTransferOrder = 2;
                }
			}
			FeatureSectionName = "Type II Trunking Hot List";
			UIName = CommonResources.AppResources.Type_II_Trunking_Hot_List;
			DataTransferOrder = 5;
			Id = 10422;
        }

           


        #region Public Accessors to corresponding FeatureNode
        /// <summary>
        /// Internal accessor that casts the contact's referenced node to UclContact with an
        /// explicit cast; a node of another type throws InvalidCastException.
        /// </summary>
        internal UclContact Contact 
	  {
		get {return (UclContact)(this.uclT2TrkHotList_ContactAlias_A00040.ReferencedNode); }
	  }
        #endregion


        /// <summary>
        /// Requires ParentRecset and its ContainerDoc; a section outside a document gets neither
        /// the contact recordset nor the slave link.
        /// </summary>
        public override void PopulateReferences()
        {
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                this.uclT2TrkHotList_ContactAlias_A00040.SetRecset(ParentRecset.ContainerDoc.GetFeature(2200));

                this.uclT2TrkHotList_ContactAlias_A00040.AddSlaveField(this.uclT2TrkHotList_CallID_A00041, 10411);
            }
        }

        /// <summary>
        /// Leaves the references set by PopulateReferences in place.
        /// </summary>
        public override void DropReferences()
        {
        }

		/// <summary>
		/// Assigns two static delegates from UclHotListConstraints to the call ID field; it does
		/// not call them here.
		/// </summary>
		public override void SetConstraints()
        {
			 this.uclT2TrkHotList_CallID_A00041.IsIndexValid = UclHotListConstraints.conTrkT2HotListCallIDIsValid;
			 this.uclT2TrkHotList_CallID_A00041.IsApplicable = UclHotListConstraints.ConTrkT2ContactAliasIsNotUnassigned;
        }

        /// <summary>
        /// Adds no dependencies beyond the slave link.
        /// </summary>
        public override void SetupDependencies() { }

        #region Diffs
        /// <summary>
        /// Section-level diff flag from the base class's _HasDiffs.
        /// </summary>
        public Boolean HasDiffs
        {
            get { return this._HasDiffs; }
        }

        #endregion


    }
}
