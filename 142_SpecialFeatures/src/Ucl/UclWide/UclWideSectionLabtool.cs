/*
 * Holds three integer settings, each an AcpField created with a default of 2500, 5 or 2000 and
 * marked ReadOnly_Lab__FullAccess_Others. The normal constructor calls Init, which creates all
 * three and sets the section's name, label, transfer order and id. Init with a field list
 * re-creates only the listed fields, and only during a drop operation. SetConstraints then makes
 * all three always non-editable. The remaining properties forward each field's value and flags,
 * giving outside code typed access without touching the private fields.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System.Collections.Generic;
namespace SpecialFeatures.Ucl.UclWide
{
	/// <summary>
	/// Sealed section holding three integer settings; both Init overloads set the same metadata and
	/// id.
	/// </summary>
	[Serializable]
	public sealed class UclWideSectionLabtool:FeatureSection
	{
		/// <summary>
		/// Null until an Init overload assigns it; the deserialization constructor does not call
		/// Init itself.
		/// </summary>
		AcpField<Int32> uclWideLab_MaxContacts_A00006;
		AcpField<Int32> uclWideLab_ContactsCombinedDataMax_A00007;
		AcpField<Int32> uclWideLab_MaxHotlistContacts_A00008;
		/// <summary>
		/// Calls Init at once so the fields exist before any forwarding property or SetConstraints
		/// reads them.
		/// </summary>
		internal UclWideSectionLabtool(FeatureNode parent): base(parent)
		{
			Init();
		}
		public override void Init()
		{
			// Each field gets its default, this section as parent, a key string that must match
			// the names checked in the list overload of Init, and a resource label.
			uclWideLab_MaxContacts_A00006 = new AcpField<Int32> (2500, this, "UclWideLab_MaxContacts_A00006", AppResources.Max_Contact_Instances);
			uclWideLab_MaxContacts_A00006.DifferentiatedUserView = DifferentiatedUserViewType.ReadOnly_Lab__FullAccess_Others;
			uclWideLab_ContactsCombinedDataMax_A00007 = new AcpField<Int32> (5, this, "UclWideLab_ContactsCombinedDataMax_A00007", AppResources.Max_Contacts_Combined_Data);
			uclWideLab_ContactsCombinedDataMax_A00007.DifferentiatedUserView = DifferentiatedUserViewType.ReadOnly_Lab__FullAccess_Others;
			uclWideLab_MaxHotlistContacts_A00008 = new AcpField<Int32> (2000, this, "UclWideLab_MaxHotlistContacts_A00008", AppResources.Max_Hotlisted_Contacts);
			uclWideLab_MaxHotlistContacts_A00008.DifferentiatedUserView = DifferentiatedUserViewType.ReadOnly_Lab__FullAccess_Others;
			// These four assignments are repeated in the list overload of Init, and the two copies
			// must keep the same values, including DataTransferOrder 2 and Id 10430.
			this.FeatureSectionName = "Labtool";
			
			this.UIName = AppResources.Labtool_Id;
			
			this.DataTransferOrder = 2;
			
			this.Id = 10430;
		}
		
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Re-creates fields only when DropOperation is true and the list is non-null, and then
		/// only those whose key is listed; unlisted fields keep their current object. For example,
		/// a list holding just UclWideLab_MaxHotlistContacts_A00008 resets that field to 2000 and
		/// leaves the other two as they were. With DropOperation false, no field is touched.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			if (AppInfoManager.DropOperation == true &&
				producerFields != null)
			{
				// List.Contains uses exact, case-sensitive string equality, so the key must be
				// spelled exactly as in Init.
				if (producerFields.Contains("UclWideLab_MaxContacts_A00006"))
				{
					uclWideLab_MaxContacts_A00006 = new AcpField<Int32> (2500, this, "UclWideLab_MaxContacts_A00006", AppResources.Max_Contact_Instances);
					uclWideLab_MaxContacts_A00006.DifferentiatedUserView = DifferentiatedUserViewType.ReadOnly_Lab__FullAccess_Others;
				}
				if (producerFields.Contains("UclWideLab_ContactsCombinedDataMax_A00007"))
				{
					// Recreated with the same default and view type as in Init.
					uclWideLab_ContactsCombinedDataMax_A00007 = new AcpField<Int32> (5, this, "UclWideLab_ContactsCombinedDataMax_A00007", AppResources.Max_Contacts_Combined_Data);
					uclWideLab_ContactsCombinedDataMax_A00007.DifferentiatedUserView = DifferentiatedUserViewType.ReadOnly_Lab__FullAccess_Others;
				}
				if (producerFields.Contains("UclWideLab_MaxHotlistContacts_A00008"))
				{
					uclWideLab_MaxHotlistContacts_A00008 = new AcpField<Int32> (2000, this, "UclWideLab_MaxHotlistContacts_A00008", AppResources.Max_Hotlisted_Contacts);
					uclWideLab_MaxHotlistContacts_A00008.DifferentiatedUserView = DifferentiatedUserViewType.ReadOnly_Lab__FullAccess_Others;
				}
			}
			// Section metadata is set whatever the branch above decided.
			this.FeatureSectionName = "Labtool";
			
			this.UIName = AppResources.Labtool_Id;
			
			this.DataTransferOrder = 2;
			
			this.Id = 10430;
		}

		/// <summary>
		/// No references to populate or drop, and no dependencies to set up, for these three
		/// fields.
		/// </summary>
		public override void PopulateReferences()
		{ 
		}

		public override void DropReferences()
		{ 
		}

		public override void SetupDependencies()
		{
		}
		
		/// <summary>
		/// Expects all three fields to exist; a field that Init never created makes this throw
		/// NullReferenceException.
		/// </summary>
		public override void SetConstraints()
		{
			this.uclWideLab_ContactsCombinedDataMax_A00007.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			this.uclWideLab_MaxContacts_A00006.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			this.uclWideLab_MaxHotlistContacts_A00008.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
		}
		
		/// <summary>
		/// Max Contact Instances (A00006)
		/// Maximum number of contacts
		/// Diff type : DifferentiatedUserViewType.ReadOnly_Lab__FullAccess_Others
		/// </summary>
		public Int32 UclWideLab_MaxContacts_A00006Value
		{
			// Reads and writes go straight to the field, so any checks the field applies to Value
			// also apply here.
			get { return uclWideLab_MaxContacts_A00006.Value; }
			set { uclWideLab_MaxContacts_A00006.Value = value; }
		}
		public AcpField<Int32> UclWideLab_MaxContacts_A00006Object
		{
			// Returns the field object itself, so callers can change any of its properties, not
			// only those wrapped here.
			get { return uclWideLab_MaxContacts_A00006; }
		}
		public Boolean UclWideLab_MaxContacts_A00006_Applicable
		{
			get { return uclWideLab_MaxContacts_A00006.Applicable; }
			set { uclWideLab_MaxContacts_A00006.Applicable = value; }
		}
		public Boolean UclWideLab_MaxContacts_A00006_Valid
		{
			get { return uclWideLab_MaxContacts_A00006.Valid; }
			set { uclWideLab_MaxContacts_A00006.Valid = value; }
		}
		public Boolean UclWideLab_MaxContacts_A00006_HasDiffs
		{
			// Read-only; reads the field's _HasDiffs directly.
			get { return this.uclWideLab_MaxContacts_A00006._HasDiffs; }
		}
		public Boolean UclWideLab_MaxContacts_A00006_Visible
		{
			get { return uclWideLab_MaxContacts_A00006.Visible; }
			set { uclWideLab_MaxContacts_A00006.Visible = value; }
		}
		public Boolean UclWideLab_MaxContacts_A00006_Editable
		{
			get { return uclWideLab_MaxContacts_A00006.Editable; }
			set { uclWideLab_MaxContacts_A00006.Editable = value; }
		}
		public String UclWideLab_MaxContacts_A00006_UILabel
		{
			// Returns the field's UIName, which Init sets from a resource.
			get { return uclWideLab_MaxContacts_A00006.UIName; }
		}
		/// <summary>
		/// Internal, so the hidden flags can be set only from within this assembly.
		/// </summary>
		internal Boolean UclWideLab_MaxContacts_A00006_HiddenStatic
		{
			get { return uclWideLab_MaxContacts_A00006.HiddenStatic; }
			set { uclWideLab_MaxContacts_A00006.HiddenStatic = value; }
		}
		internal Boolean UclWideLab_MaxContacts_A00006_HiddenDynamic
		{
			get { return uclWideLab_MaxContacts_A00006.HiddenDynamic; }
			set { uclWideLab_MaxContacts_A00006.HiddenDynamic = value; }
		}
		/// <summary>
		/// Max Contacts Combined Data (A00007)
		/// Max Contacts Combined Data
		/// Diff type : DifferentiatedUserViewType.ReadOnly_Lab__FullAccess_Others
		/// </summary>
		public Int32 UclWideLab_ContactsCombinedDataMax_A00007Value
		{
			// Same forwarding pattern as the first field, applied to the combined-data maximum
			// with default 5.
			get { return uclWideLab_ContactsCombinedDataMax_A00007.Value; }
			set { uclWideLab_ContactsCombinedDataMax_A00007.Value = value; }
		}
		public AcpField<Int32> UclWideLab_ContactsCombinedDataMax_A00007Object
		{
			get { return uclWideLab_ContactsCombinedDataMax_A00007; }
		}
		public Boolean UclWideLab_ContactsCombinedDataMax_A00007_Applicable
		{
			get { return uclWideLab_ContactsCombinedDataMax_A00007.Applicable; }
			set { uclWideLab_ContactsCombinedDataMax_A00007.Applicable = value; }
		}
		public Boolean UclWideLab_ContactsCombinedDataMax_A00007_Valid
		{
			get { return uclWideLab_ContactsCombinedDataMax_A00007.Valid; }
			set { uclWideLab_ContactsCombinedDataMax_A00007.Valid = value; }
		}
		public Boolean UclWideLab_ContactsCombinedDataMax_A00007_HasDiffs
		{
			get { return this.uclWideLab_ContactsCombinedDataMax_A00007._HasDiffs; }
		}
		public Boolean UclWideLab_ContactsCombinedDataMax_A00007_Visible
		{
			get { return uclWideLab_ContactsCombinedDataMax_A00007.Visible; }
			set { uclWideLab_ContactsCombinedDataMax_A00007.Visible = value; }
		}
		public Boolean UclWideLab_ContactsCombinedDataMax_A00007_Editable
		{
			get { return uclWideLab_ContactsCombinedDataMax_A00007.Editable; }
			set { uclWideLab_ContactsCombinedDataMax_A00007.Editable = value; }
		}
		public String UclWideLab_ContactsCombinedDataMax_A00007_UILabel
		{
			get { return uclWideLab_ContactsCombinedDataMax_A00007.UIName; }
		}
		internal Boolean UclWideLab_ContactsCombinedDataMax_A00007_HiddenStatic
		{
			get { return uclWideLab_ContactsCombinedDataMax_A00007.HiddenStatic; }
			set { uclWideLab_ContactsCombinedDataMax_A00007.HiddenStatic = value; }
		}
		internal Boolean UclWideLab_ContactsCombinedDataMax_A00007_HiddenDynamic
		{
			get { return uclWideLab_ContactsCombinedDataMax_A00007.HiddenDynamic; }
			set { uclWideLab_ContactsCombinedDataMax_A00007.HiddenDynamic = value; }
		}
		/// <summary>
		/// Max Hotlist Contacts (A00008)
		/// Max Hotlist Contacts
		/// Diff type : DifferentiatedUserViewType.ReadOnly_Lab__FullAccess_Others
		/// </summary>
		public Int32 UclWideLab_MaxHotlistContacts_A00008Value
		{
			// Same forwarding pattern again for the third field, default 2000.
			get { return uclWideLab_MaxHotlistContacts_A00008.Value; }
			set { uclWideLab_MaxHotlistContacts_A00008.Value = value; }
		}
		public AcpField<Int32> UclWideLab_MaxHotlistContacts_A00008Object
		{
			get { return uclWideLab_MaxHotlistContacts_A00008; }
		}
		public Boolean UclWideLab_MaxHotlistContacts_A00008_Applicable
		{
			get { return uclWideLab_MaxHotlistContacts_A00008.Applicable; }
			set { uclWideLab_MaxHotlistContacts_A00008.Applicable = value; }
		}
		public Boolean UclWideLab_MaxHotlistContacts_A00008_Valid
		{
			get { return uclWideLab_MaxHotlistContacts_A00008.Valid; }
			set { uclWideLab_MaxHotlistContacts_A00008.Valid = value; }
		}
		public Boolean UclWideLab_MaxHotlistContacts_A00008_HasDiffs
		{
			get { return this.uclWideLab_MaxHotlistContacts_A00008._HasDiffs; }
		}
		public Boolean UclWideLab_MaxHotlistContacts_A00008_Visible
		{
			get { return uclWideLab_MaxHotlistContacts_A00008.Visible; }
			set { uclWideLab_MaxHotlistContacts_A00008.Visible = value; }
		}
		public Boolean UclWideLab_MaxHotlistContacts_A00008_Editable
		{
			get { return uclWideLab_MaxHotlistContacts_A00008.Editable; }
			set { uclWideLab_MaxHotlistContacts_A00008.Editable = value; }
		}
		public String UclWideLab_MaxHotlistContacts_A00008_UILabel
		{
			get { return uclWideLab_MaxHotlistContacts_A00008.UIName; }
		}
		internal Boolean UclWideLab_MaxHotlistContacts_A00008_HiddenStatic
		{
			get { return uclWideLab_MaxHotlistContacts_A00008.HiddenStatic; }
			set { uclWideLab_MaxHotlistContacts_A00008.HiddenStatic = value; }
		}
		internal Boolean UclWideLab_MaxHotlistContacts_A00008_HiddenDynamic
		{
			get { return uclWideLab_MaxHotlistContacts_A00008.HiddenDynamic; }
			set { uclWideLab_MaxHotlistContacts_A00008.HiddenDynamic = value; }
		}
		/// <summary>
		/// Deserialization constructor; it does not call Init and leaves field restoration to the
		/// base.
		/// </summary>
		internal UclWideSectionLabtool(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{ 
		}
		
		public Boolean HasDiffs
		{
			// Section-level diff flag, separate from the per-field HasDiffs properties above.
			get { return this._HasDiffs; }
		}
	}
}
