/*
 * Defines one section of a conventional hot-list record that holds two reference fields, a contact
 * alias and a call ID, and exposes each field's value, display text and state flags through
 * pass-through properties. The constructor runs Init to build the fields and section metadata.
 * PopulateReferences later binds the contact alias to the contact feature of the containing
 * document and makes the call ID its slave. SetConstraints attaches the call ID's validity and
 * applicability hooks. Setting the contact alias through its UI text first checks the contact
 * recordset's hotlist limit, while the deserialization constructor does not call Init at all.
 */
using System.Collections.Generic;
using System.Security.Permissions;
using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Runtime.Serialization;
using SpecialFeatures.Ucl.Contact;
using CommonResources;
namespace SpecialFeatures.Ucl.HotList
{
	/// <summary>
	/// UclAstroCnvHotListHotListSection
	/// </summary>
	[Serializable()]
	public sealed class AstroCallHotListHotListSection : FeatureSection
	{
		#region Fields
		/// <summary>
		/// Reference to a contact record, created in Init with its unassigned entry mapped to 0;
		/// after PopulateReferences it is the master of the call ID field.
		/// </summary>
		private AcpRecRefField uclAstroCnvHotList_ContactAlias_A00043;
		/// <summary>
		/// Call ID reference whose unassigned entry maps to 65535; PopulateReferences registers it
		/// as a slave of the contact alias field.
		/// </summary>
		private AcpRecRefField uclAstroCnvHotList_CallID_A00044;
		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">parent</param>
		internal AstroCallHotListHotListSection(FeatureNode parent)
			: base(parent)
		{
			// Builds both fields and sets the section name, UI name, transfer order and Id;
			// references are not bound here but in PopulateReferences.
			Init();
		}

		#region Properties

		public int UclAstroCnvHotList_ContactAlias_A00043Value
		{
			get { return uclAstroCnvHotList_ContactAlias_A00043.Value; }
			set { uclAstroCnvHotList_ContactAlias_A00043.Value = value; }
		}

		public AcpRecRefField UclAstroCnvHotList_ContactAlias_A00043Object
		{
			get { return uclAstroCnvHotList_ContactAlias_A00043; }
			set { uclAstroCnvHotList_ContactAlias_A00043 = value; }
		}

		public string UclAstroCnvHotList_ContactAlias_A00043_UIValue
		{
			get
			{
				return uclAstroCnvHotList_ContactAlias_A00043.UIValue;
			}
			set
			{
				
				// The contact recordset is looked up through the global FeatureManager; if it is
				// null the value is discarded with no message and no UI timer.
				IAcpRecordset recordset = SeldeTro.FeatureManager.GetFeature(2200);
				if (recordset != null)
				{
					// A hard cast, so a recordset that is not a UclContactRecset throws
					// InvalidCastException instead of being skipped.
					UclContactRecset hotListContactReset = (UclContactRecset)recordset;

					// While the hotlist limit is not reached, any text is accepted.
					if (!hotListContactReset.ReachedMaxContactsHotlisted)
					{
						uclAstroCnvHotList_ContactAlias_A00043.UIValue = value;
					}
					else if (!uclAstroCnvHotList_ContactAlias_A00043.RefRecset.KeysToNode.ContainsKey(value) ||
						uclAstroCnvHotList_ContactAlias_A00043.RefRecset.KeysToNode[value].KeyField.IsReferenced)
					{
						// At the limit a value is still accepted if it is not a key of the
						// referenced recordset, or if that contact's key field is already
						// referenced. Example: at the limit, choosing a known contact whose
						// KeyField.IsReferenced is false falls through to the else branch and is
						// rejected.
						uclAstroCnvHotList_ContactAlias_A00043.UIValue = value;
					}
					else
					{
						// Rejected case: the field keeps its previous value and an informational
						// status message is posted.
						string msg = AppResources.Reached_2000_maximum_number_of_contacts_can_be_hotlisted;
						AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.StatusMsgInfo, msg);
					}

					// Runs in every branch once the recordset exists, including the rejected one.
					uclAstroCnvHotList_ContactAlias_A00043.SetUITimer();
				}
			}
		}
		public bool UclAstroCnvHotList_ContactAlias_A00043_Applicable
		{
			get { return uclAstroCnvHotList_ContactAlias_A00043.Applicable; }
			set { uclAstroCnvHotList_ContactAlias_A00043.Applicable = value; }
		}
		public bool UclAstroCnvHotList_ContactAlias_A00043_Editable
		{
			get { return uclAstroCnvHotList_ContactAlias_A00043.Editable; }
			set { uclAstroCnvHotList_ContactAlias_A00043.Editable = value; }
		}
		public bool UclAstroCnvHotList_ContactAlias_A00043_Visible
		{
			get { return uclAstroCnvHotList_ContactAlias_A00043.Visible; }
			set { uclAstroCnvHotList_ContactAlias_A00043.Visible = value; }
		}
		public bool UclAstroCnvHotList_ContactAlias_A00043_Valid
		{
			get { return uclAstroCnvHotList_ContactAlias_A00043.Valid; }
			set { uclAstroCnvHotList_ContactAlias_A00043.Valid = value; }
		}
		/// <summary>
		/// Reads the field's own _HasDiffs, not the section-level flag exposed by HasDiffs below.
		/// </summary>
		public bool UclAstroCnvHotList_ContactAlias_A00043_HasDiffs
		{
			get { return uclAstroCnvHotList_ContactAlias_A00043._HasDiffs; }
		}
		public int UclAstroCnvHotList_CallID_A00044Value
		{
			get { return uclAstroCnvHotList_CallID_A00044.Value; }
			set { uclAstroCnvHotList_CallID_A00044.Value = value; }
		}

		public AcpRecRefField UclAstroCnvHotList_CallID_A00044Object
		{
			get { return uclAstroCnvHotList_CallID_A00044; }
			set { uclAstroCnvHotList_CallID_A00044 = value; }
		}

		/// <summary>
		/// Unlike the contact alias, the call ID text is written straight through with no limit
		/// check.
		/// </summary>
		public string UclAstroCnvHotList_CallID_A00044_UIValue
		{
			get { return uclAstroCnvHotList_CallID_A00044.UIValue; }
			set { uclAstroCnvHotList_CallID_A00044.UIValue = value; }
		}
		public bool UclAstroCnvHotList_CallID_A00044_Applicable
		{
			get { return uclAstroCnvHotList_CallID_A00044.Applicable; }
			set { uclAstroCnvHotList_CallID_A00044.Applicable = value; }
		}
		public bool UclAstroCnvHotList_CallID_A00044_Editable
		{
			get { return uclAstroCnvHotList_CallID_A00044.Editable; }
			set { uclAstroCnvHotList_CallID_A00044.Editable = value; }
		}
		public bool UclAstroCnvHotList_CallID_A00044_Visible
		{
			get { return uclAstroCnvHotList_CallID_A00044.Visible; }
			set { uclAstroCnvHotList_CallID_A00044.Visible = value; }
		}
		public bool UclAstroCnvHotList_CallID_A00044_Valid
		{
			get { return uclAstroCnvHotList_CallID_A00044.Valid; }
			set { uclAstroCnvHotList_CallID_A00044.Valid = value; }
		}
		public bool UclAstroCnvHotList_CallID_A00044_HasDiffs
		{
			get { return uclAstroCnvHotList_CallID_A00044._HasDiffs; }
		}

		#endregion

		#endregion

		#region Serialization Support

		/// <summary>
		/// Constructor used for Deserialization
		/// </summary>
		internal AstroCallHotListHotListSection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Methods

		// ReSharper disable InconsistentNaming
		public override void Init()
		{

			// The label and value arrays are passed side by side, here the unassigned label with
			// 0; DataTransferOrder 1 orders this field before the call ID.
			uclAstroCnvHotList_ContactAlias_A00043 = new AcpRecRefField(this, "UclAstroCnvHotList_ContactAlias_A00043", AppResources.Contact_Id, new string[] { AppResources.Unassigned_ID }, new int[] { 0 }, true) { DifferentiatedUserView = DifferentiatedUserViewType.UI, DataTransferOrder = 1 };
			// Built like the contact alias except that the unassigned value is 65535, the boolean
			// argument is false and DataTransferOrder is 2.
			uclAstroCnvHotList_CallID_A00044 = new AcpRecRefField(this, "UclAstroCnvHotList_CallID_A00044", AppResources.Call_ID, new string[] { AppResources.Unassigned_ID }, new int[] { 65535 }, false) { DifferentiatedUserView = DifferentiatedUserViewType.UI, DataTransferOrder = 2 };

			FeatureSectionName = "ASTRO Conventional Hot List";
			UIName = AppResources.ASTRO_Conventional_Hot_List;
			DataTransferOrder = 1;
			Id = 0x000028B2;

		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Recreates only the fields named in producerFields, and only during a drop operation;
		/// otherwise the existing field objects are kept. The section metadata is reset in every
		/// case. Example: a drop whose list holds only "UclAstroCnvHotList_CallID_A00044" rebuilds
		/// the call ID and leaves the contact alias object untouched.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			if (AppInfoManager.DropOperation && (producerFields != null))
			{
				if (producerFields.Contains("UclAstroCnvHotList_ContactAlias_A00043"))
				{
					uclAstroCnvHotList_ContactAlias_A00043 = new AcpRecRefField(this, "UclAstroCnvHotList_ContactAlias_A00043", AppResources.Contact_Id, new string[] { AppResources.Unassigned_ID }, new int[] { 0 }, true) { DifferentiatedUserView = DifferentiatedUserViewType.UI, DataTransferOrder = 1 };
				}
				if (producerFields.Contains("UclAstroCnvHotList_CallID_A00044"))
				{
					uclAstroCnvHotList_CallID_A00044 = new AcpRecRefField(this, "UclAstroCnvHotList_CallID_A00044", AppResources.Call_ID, new string[] { AppResources.Unassigned_ID }, new int[] { 65535 }, false) { DifferentiatedUserView = DifferentiatedUserViewType.UI, DataTransferOrder = 2 };
				}
			}
			FeatureSectionName = "ASTRO Conventional Hot List";
			UIName = AppResources.ASTRO_Conventional_Hot_List;
			DataTransferOrder = 1;
			Id = 0x000028B2;
		}
		#endregion

		#region Properties

		public UclContact Contact
		{
			// Hard cast of the contact alias field's referenced node, so a node of another type
			// throws InvalidCastException.
			get { return (UclContact)(uclAstroCnvHotList_ContactAlias_A00043.ReferencedNode); }
		}

		/// <summary>
		/// Does nothing unless the section has a parent recordset with a container document. It
		/// binds the contact alias to feature 2200 of that document, not the global FeatureManager
		/// used by the UI setter, and then makes the call ID its slave under key 10403.
		/// </summary>
		public override void PopulateReferences()
		{

			// Placeholders: dependent fields, slaves etc
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				uclAstroCnvHotList_ContactAlias_A00043.SetRecset(ParentRecset.ContainerDoc.GetFeature(2200));
				uclAstroCnvHotList_ContactAlias_A00043.AddSlaveField(uclAstroCnvHotList_CallID_A00044, 10403);
			}
		}

		public override void DropReferences()
		{
			
		}

		/// <summary>
		/// Assigns UclHotListConstraints members to the call ID's IsIndexValid and IsApplicable
		/// hooks; the contact alias gets no constraint here.
		/// </summary>
		public override void SetConstraints()
		{
			// Placeholders: constrainers
			uclAstroCnvHotList_CallID_A00044.IsIndexValid = UclHotListConstraints.conAstroHotListCallIDIsValid;
			uclAstroCnvHotList_CallID_A00044.IsApplicable = UclHotListConstraints.ConAstroContactAliasIsNotUnassigned;

		}

		public override void SetupDependencies()
		{

		}

		/// <summary>
		/// Section-level diff flag from the base class, separate from the per-field HasDiffs
		/// properties.
		/// </summary>
		public bool HasDiffs
		{
			get { return _HasDiffs; }
		}
		#endregion

	}
}
