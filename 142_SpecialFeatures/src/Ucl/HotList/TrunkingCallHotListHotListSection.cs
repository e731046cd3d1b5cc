/*
 * Defines the ASTRO 25 trunking hot-list section, which holds two record-reference fields: a
 * contact alias that points into the contact recordset and a call ID that is slaved to it. Init
 * builds both fields with their Unassigned defaults. PopulateReferences then binds the contact
 * field to the containing document's feature 2200 and attaches the call ID as its slave, and
 * SetConstraints gives the call ID its checks from UclHotListConstraints. Every public property
 * forwards to one of the two fields, except the contact's UI-text setter, which checks
 * ReachedMaxContactsHotlisted before passing the text on.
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
    /// Serializable section whose serialization constructor and GetObjectData do nothing beyond
    /// what FeatureSection does.
    /// </summary>
    [Serializable]
    public sealed class TrunkingCallHotListHotListSection : FeatureSection
    {
        /// <summary>
        /// Contact reference, built with Unassigned paired to value 0; of the two fields, only this
        /// one gets a referenced recordset in PopulateReferences.
        /// </summary>
        AcpRecRefField uclAstro25TrkHotList_ContactAlias_A00037;
        /// <summary>
        /// Call ID, whose Unassigned entry pairs with 65535; PopulateReferences registers it as a
        /// slave of the contact field under 10401.
        /// </summary>
        AcpRecRefField uclAstro25TrkHotList_CallID_a00038;
        /// <summary>
        /// Used when a node adds this section; because it calls Init, both fields exist before any
        /// property is read.
        /// </summary>
        internal TrunkingCallHotListHotListSection (FeatureNode parent) : base(parent)
        {
            Init();
        }

        /// <summary>
        /// Writing the number here goes straight to the field and skips the hotlist limit check
        /// that only the UI-text setter performs.
        /// </summary>
        public int UclAstro25TrkHotList_ContactAlias_A00037Value { 
		get { return uclAstro25TrkHotList_ContactAlias_A00037.Value; }
		set { uclAstro25TrkHotList_ContactAlias_A00037.Value = value; }
	  }

     /// <summary>
     /// The setter swaps the field object itself, while the recordset, the slave link and the
     /// constraints were applied to the previous object.
     /// </summary>
     public AcpRecRefField UclAstro25TrkHotList_ContactAlias_A00037Object { 
		get { return uclAstro25TrkHotList_ContactAlias_A00037; } 
		set { uclAstro25TrkHotList_ContactAlias_A00037 = value; }
	  }

      public string  UclAstro25TrkHotList_ContactAlias_A00037_UIValue { 
		get { return uclAstro25TrkHotList_ContactAlias_A00037.UIValue; } 
		// The limit is checked against FeatureManager's feature 2200, cast to UclContactRecset. If
		// that lookup returns null, the text is dropped and no timer is started. Below the limit,
		// any text passes straight through.
		set {
                IAcpRecordset contactRecset = FeatureManager.GetFeature(2200);
                if (contactRecset != null)
                {
                    if (!((UclContactRecset)contactRecset).ReachedMaxContactsHotlisted)
                    {
                        uclAstro25TrkHotList_ContactAlias_A00037.UIValue = value;
                    }
                    else
                    {
                        // At the limit, a contact that is already referenced elsewhere may still
                        // be picked, because it does not add to the count. KeysToNode is indexed
                        // by the UI text; a value with no matching key (such as the unassigned
                        // entry) adds no contact, so it is passed to the field as well.
                        if(!uclAstro25TrkHotList_ContactAlias_A00037.RefRecset.KeysToNode.ContainsKey(value) ||
                           uclAstro25TrkHotList_ContactAlias_A00037.RefRecset.KeysToNode[value].KeyField.IsReferenced)
                        {
                          uclAstro25TrkHotList_ContactAlias_A00037.UIValue = value;
                        }
                        else
                        {
                            // Reached only at the limit, when the chosen key's contact is not yet
                            // referenced anywhere. For example, at the limit, picking an
                            // unreferenced contact leaves the field at its old value and posts
                            // this error instead.
                            string message = CommonResources.AppResources.Reached_2000_maximum_number_of_contacts_can_be_hotlisted;
                            AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Error, message);
                        }
                    }
                    // Runs for accepted and refused text alike, as long as the contact recordset
                    // was found.
                    uclAstro25TrkHotList_ContactAlias_A00037.SetUITimer();
                }
            }
      }

	  /// <summary>
	  /// The Applicable, Editable, Visible and Valid wrappers read and write the field's flags
	  /// directly, with no checks of their own.
	  /// </summary>
	  public bool UclAstro25TrkHotList_ContactAlias_A00037_Applicable { 
		get { return uclAstro25TrkHotList_ContactAlias_A00037.Applicable; } 
		set { uclAstro25TrkHotList_ContactAlias_A00037.Applicable = value;} }

		public bool UclAstro25TrkHotList_ContactAlias_A00037_Editable { 
		get { return uclAstro25TrkHotList_ContactAlias_A00037.Editable; } 
		set { uclAstro25TrkHotList_ContactAlias_A00037.Editable = value;} }

		public bool UclAstro25TrkHotList_ContactAlias_A00037_Visible { 
		get { return uclAstro25TrkHotList_ContactAlias_A00037.Visible; } 
		set { uclAstro25TrkHotList_ContactAlias_A00037.Visible = value;} }

		public bool UclAstro25TrkHotList_ContactAlias_A00037_Valid { 
		get { return uclAstro25TrkHotList_ContactAlias_A00037.Valid; } 
		set { uclAstro25TrkHotList_ContactAlias_A00037.Valid = value;} }

		/// <summary>
		/// Read-only, taken from the field's own _HasDiffs flag.
		/// </summary>
		public bool UclAstro25TrkHotList_ContactAlias_A00037_HasDiffs { 
		get { return uclAstro25TrkHotList_ContactAlias_A00037._HasDiffs; } 
	  }

      /// <summary>
      /// Call ID values have no limit check and are written straight to the field.
      /// </summary>
      public int UclAstro25TrkHotList_CallID_a00038Value { 
		get { return uclAstro25TrkHotList_CallID_a00038.Value; }
		set { uclAstro25TrkHotList_CallID_a00038.Value = value; }
	  }

     public AcpRecRefField UclAstro25TrkHotList_CallID_a00038Object { 
		get { return uclAstro25TrkHotList_CallID_a00038; } 
		set { uclAstro25TrkHotList_CallID_a00038 = value; }
	  }

      public string  UclAstro25TrkHotList_CallID_a00038_UIValue { 
		get { return uclAstro25TrkHotList_CallID_a00038.UIValue; } 
		set { uclAstro25TrkHotList_CallID_a00038.UIValue = value; }
	  }

	  /// <summary>
	  /// This flag can be written directly, even though SetConstraints also assigns an IsApplicable
	  /// delegate to this field.
	  /// </summary>
	  public bool UclAstro25TrkHotList_CallID_a00038_Applicable { 
		get { return uclAstro25TrkHotList_CallID_a00038.Applicable; } 
		set { uclAstro25TrkHotList_CallID_a00038.Applicable = value;} }

		public bool UclAstro25TrkHotList_CallID_a00038_Editable { 
		get { return uclAstro25TrkHotList_CallID_a00038.Editable; } 
		set { uclAstro25TrkHotList_CallID_a00038.Editable = value;} }

		public bool UclAstro25TrkHotList_CallID_a00038_Visible { 
		get { return uclAstro25TrkHotList_CallID_a00038.Visible; } 
		set { uclAstro25TrkHotList_CallID_a00038.Visible = value;} }

		public bool UclAstro25TrkHotList_CallID_a00038_Valid { 
		get { return uclAstro25TrkHotList_CallID_a00038.Valid; } 
		set { uclAstro25TrkHotList_CallID_a00038.Valid = value;} }

		public bool UclAstro25TrkHotList_CallID_a00038_HasDiffs { 
		get { return uclAstro25TrkHotList_CallID_a00038._HasDiffs; } 
	  }


        /// <summary>
        /// Serialization constructor; it does not call Init, so neither field is assigned in this
        /// constructor.
        /// </summary>
        internal TrunkingCallHotListHotListSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }



        public override void Init()
        {
            // Contact field: labelled Contact_Id, with a single special entry, Unassigned, paired
            // with value 0, and a final flag of true, which the call ID field sets to false.
            this.uclAstro25TrkHotList_ContactAlias_A00037 = new AcpRecRefField(this, "UclAstro25TrkHotList_ContactAlias_A00037",
                                CommonResources.AppResources.Contact_Id, new string[] {CommonResources.AppResources.Unassigned_ID}, new int[] {0}, true);
			 this.uclAstro25TrkHotList_ContactAlias_A00037.DifferentiatedUserView = DifferentiatedUserViewType.None;
			 // Transfer orders 1 and 2 send the contact ahead of the call ID within the section.
			 this.uclAstro25TrkHotList_ContactAlias_A00037.DataTransferOrder = 1;
			 
            // Same shape as the contact field, but here Unassigned pairs with 65535 instead of 0.
            this.uclAstro25TrkHotList_CallID_a00038 = new AcpRecRefField(this, "UclAstro25TrkHotList_CallID_a00038",
                                CommonResources.AppResources.Call_ID, new string[] {CommonResources.AppResources.Unassigned_ID}, new int[] {65535}, false);
			 this.uclAstro25TrkHotList_CallID_a00038.DifferentiatedUserView = DifferentiatedUserViewType.None;
			 this.uclAstro25TrkHotList_CallID_a00038.DataTransferOrder = 2;
			 
			// Id 10416 identifies this section, and DataTransferOrder 4 places it relative to the
			// other sections.
			FeatureSectionName = "ASTRO 25 Trunking Hot List";
			UIName = CommonResources.AppResources.ASTRO_25_Trunking_Hot_List;
			DataTransferOrder = 4;
			Id = 10416;
        }

        /// <summary>
        /// Adds nothing beyond the base serialization.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

            /// <summary>
            /// Overload for drag-drop and cut-paste. Each field is rebuilt with Init's settings
            /// only if its name appears in producerFields. The section name, UI name, order and Id
            /// are assigned inside the drop branch here, so none of them is set when DropOperation
            /// is false or producerFields is null.
            /// </summary>
            public override void Init(List<string> producerFields)
        {
            //Populate a new object with fields only relevant to the remote device (drag-drop and cut-paste operations.
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                  // List.Contains matches names exactly, case included; a field whose name is
                  // absent keeps its current object.
                  if (producerFields.Contains("UclAstro25TrkHotList_ContactAlias_A00037"))
                  {
                    this.uclAstro25TrkHotList_ContactAlias_A00037 = new AcpRecRefField(this, "UclAstro25TrkHotList_ContactAlias_A00037", 
                                CommonResources.AppResources.Contact_Id, new string[] {CommonResources.AppResources.Unassigned_ID}, new int[] {0}, true);
                    this.uclAstro25TrkHotList_ContactAlias_A00037.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    this.uclAstro25TrkHotList_ContactAlias_A00037.DataTransferOrder = 1;
                }
                  if (producerFields.Contains("UclAstro25TrkHotList_CallID_a00038"))
                  {
                    this.uclAstro25TrkHotList_CallID_a00038 = new AcpRecRefField(this, "UclAstro25TrkHotList_CallID_a00038", 
                                CommonResources.AppResources.Call_ID, new string[] {CommonResources.AppResources.Unassigned_ID}, new int[] {65535}, false);
                    this.uclAstro25TrkHotList_CallID_a00038.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    this.uclAstro25TrkHotList_CallID_a00038.DataTransferOrder = 2;
                }
			FeatureSectionName = "ASTRO 25 Trunking Hot List";
			UIName = CommonResources.AppResources.ASTRO_25_Trunking_Hot_List;
			DataTransferOrder = 4;
			Id = 10416;
            }
        }

           


        #region Public Accessors to corresponding FeatureNode
        /// <summary>
        /// Casts the contact field's referenced node to UclContact with an explicit cast, so a node
        /// of another type throws InvalidCastException.
        /// </summary>
        public UclContact Contact 
	  {
		get {return (UclContact)(this.uclAstro25TrkHotList_ContactAlias_A00037.ReferencedNode); }
	  }
        #endregion


        /// <summary>
        /// Does its work only when the section sits in a recordset inside a document. It binds the
        /// contact field to that document's feature 2200 rather than FeatureManager's, then makes
        /// the call ID follow the contact under 10401.
        /// </summary>
        public override void PopulateReferences()
        {
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                this.uclAstro25TrkHotList_ContactAlias_A00037.SetRecset(ParentRecset.ContainerDoc.GetFeature(2200));

                this.uclAstro25TrkHotList_ContactAlias_A00037.AddSlaveField(this.uclAstro25TrkHotList_CallID_a00038, 10401);
            }
        }

        /// <summary>
        /// Releases nothing, so the recordset and slave link set in PopulateReferences stay on the
        /// fields.
        /// </summary>
        public override void DropReferences()
        {
        }

		/// <summary>
		/// Assigns two static delegates from UclHotListConstraints to the call ID; it does not call
		/// them here.
		/// </summary>
		public override void SetConstraints()
        {
			 this.uclAstro25TrkHotList_CallID_a00038.IsIndexValid = UclHotListConstraints.conAstro25HotListCallIDIsValid;
			 this.uclAstro25TrkHotList_CallID_a00038.IsApplicable = UclHotListConstraints.ConAstro25ContactAliasIsNotUnassigned;
        }

        /// <summary>
        /// Sets up no dependencies between fields; the only link between them is the slave set in
        /// PopulateReferences.
        /// </summary>
        public override void SetupDependencies() { }

        #region Diffs
        /// <summary>
        /// Section-level diff flag from the base class's _HasDiffs, separate from the per-field
        /// flags above.
        /// </summary>
        public Boolean HasDiffs
        {
            get { return this._HasDiffs; }
        }

        #endregion


    }
}
