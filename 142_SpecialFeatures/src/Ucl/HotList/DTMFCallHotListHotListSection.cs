/*
 * Holds the contact alias and call ID reference fields of a DTMF hot-list record and exposes their
 * values, display text and state flags as pass-through properties. Unlike the ASTRO section, Init
 * both creates the fields and immediately calls PopulateReferences, so a section built by the
 * constructor is already bound to the contact recordset. The call ID is a slave of the contact
 * alias, and no constraints or dependencies are attached. The producer-field Init overload
 * rebuilds fields without rebinding them.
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
	/// DTMFHotListHotList
	/// </summary>
	[Serializable()]
	public sealed class DTMFCallHotListHotListSection : FeatureSection
	{
		#region Fields

		/// <summary>
		/// Master reference into the contact recordset that PopulateReferences fetches.
		/// </summary>
		private AcpRecRefField contactAlias;
		/// <summary>
		/// Slave of contactAlias, registered under key 10407.
		/// </summary>
		private AcpRecRefField callID;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">parent</param>
		internal DTMFCallHotListHotListSection(FeatureNode parent)
			: base(parent)
		{
			Init();
		}

		#region Properties

		public int ContactAlias
		{
			get { return contactAlias.Value; }
			set { contactAlias.Value = value; }
		}

		public AcpRecRefField ContactAliasObject
		{
			get { return contactAlias; }
			set { contactAlias = value; }
		}

		public string ContactAlias_UIValue
		{
			get { return contactAlias.UIValue; }
			// Setting the UI text applies no hotlist limit check, in contrast to the ASTRO
			// section.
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
		public int CallID
		{
			get { return callID.Value; }
			set { callID.Value = value; }
		}

		public AcpRecRefField CallIDObject
		{
			get { return callID; }
			set { callID = value; }
		}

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

		#endregion

		#region Serialization Support

		/// <summary>
		/// Constructor used for Deserialization
		/// </summary>
		internal DTMFCallHotListHotListSection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Methods

		// ReSharper disable InconsistentNaming
		public override void Init()
		{

			// Both fields use the short constructor, without the unassigned label and value that
			// the ASTRO section passes.
			contactAlias = new AcpRecRefField(this, "ContactAlias", AppResources.Contact_Alias);
			callID = new AcpRecRefField(this, "CallID", AppResources.Call_ID);
			FeatureSectionName = "Hot List";
			UIName = AppResources.Hot_List;
			Id = 0x000028B8;
			// Must come after both fields exist, because PopulateReferences dereferences
			// contactAlias and passes callID as its slave.
			PopulateReferences();
			DataTransferOrder = 10;

		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Rebuilds only the fields named in producerFields during a drop operation and never calls
		/// PopulateReferences, so a recreated field is not bound or linked as master and slave by
		/// this method.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			if (AppInfoManager.DropOperation && (producerFields != null))
			{
				if (producerFields.Contains("ContactAlias"))
				{
					contactAlias = new AcpRecRefField(this, "ContactAlias", AppResources.Contact_Alias);
				}
				if (producerFields.Contains("CallID"))
				{
					callID = new AcpRecRefField(this, "CallID", AppResources.Call_ID);
				}
			}
			FeatureSectionName = "Hot List";
			UIName = AppResources.Hot_List;
			Id = 0x000028B8;
			DataTransferOrder = 10;
		}
		#endregion

		#region Properties

		public UclContact Contact
		{
			get { return (UclContact)(contactAlias.ReferencedNode); }
		}

		public override void PopulateReferences()
		{
			// Placeholders: dependent fields, slaves etc
			var contactRecord = FeatureManager.GetFeature(2200) as UclContactRecset;

			// The as cast above yields null when the feature is missing or of another type, and
			// that result is passed to SetRecset as is; the slave link is added before the
			// recordset is set.
			contactAlias.AddSlaveField(callID, 10407);

			contactAlias.SetRecset(contactRecord);
		}

		public override void DropReferences()
		{
			
		}

		/// <summary>
		/// Sets nothing, so the call ID here has no validity or applicability hook.
		/// </summary>
		public override void SetConstraints()
		{
			// Placeholders: constrainers
		}

		public override void SetupDependencies()
		{

		}
		#endregion

	}
}
