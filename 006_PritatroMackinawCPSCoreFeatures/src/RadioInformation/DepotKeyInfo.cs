using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;

using SeldeTro;
using System.Windows;
using Common;
using AcpSecurityLib;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
	/// <summary>
	/// Import version [20] header information
	/// Product Spec: [1.1]
	/// </summary>
	/// <history>
	/// Created by UIGenerator on 21-08-2013.
	/// </history>
	[Serializable]
	public class DepotKeyInfo : FeatureSection
	{
		#region Fields
		/// <summary>
		/// Created in Init and conditionally in Init(List), but not in the serialization
		/// constructor. It is expected to come from base deserialization.
		/// </summary>
		AcpField <string> radInfoDepotKeySerialNumber_42793;
		#endregion Fields

		public DepotKeyInfo(FeatureNode parent)
			: base(parent)
		{
			Init();
		}
		/// <summary>
		/// Init is not called here, so the field state depends entirely on what the base class
		/// restores.
		/// </summary>
		protected DepotKeyInfo(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override void Init()
		{
			// The default is sixteen '0' characters, matching the length limit of 16 passed as the
			// last argument.
			this.radInfoDepotKeySerialNumber_42793=new AcpStringField("0000000000000000",this, "RadInfoDepotKeySerialNumber_42793" , CommonResources.AcgResources.ID_DEPOTKEYSERIALNUMBER , 16);
			this.radInfoDepotKeySerialNumber_42793.DifferentiatedUserView = DifferentiatedUserViewType.Symmetric;
			// A DataTransferOrder of -1 is set on the field, while the section itself uses 8.
			this.radInfoDepotKeySerialNumber_42793.DataTransferOrder = -1;
			base.FeatureSectionName = "Depot Key Info";
			// This must equal the index 10803 used by the DepotKeyInfo accessor in
			// RadioInformation, or that lookup will miss this section.
			base.Id = 10803;
			base.UIName = CommonResources.AcgResources.ID_DEPOTKEYINFO;
			base.DataTransferOrder = 8;		}

		public override void Init(List<string> producerFields)
		{
			// The field is recreated only during a drop operation, and only when the producer list
			// names it. Otherwise the existing instance is kept as it is.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				if (producerFields.Contains("RadInfoDepotKeySerialNumber_42793"))
				{
					this.radInfoDepotKeySerialNumber_42793=new AcpStringField("0000000000000000",this, "RadInfoDepotKeySerialNumber_42793" , CommonResources.AcgResources.ID_DEPOTKEYSERIALNUMBER , 16);
					this.radInfoDepotKeySerialNumber_42793.DifferentiatedUserView = DifferentiatedUserViewType.Symmetric;
					this.radInfoDepotKeySerialNumber_42793.DataTransferOrder = -1;
				}
			}
			// Section identity is reassigned on every path, including when no field was rebuilt.
			base.FeatureSectionName = "Depot Key Info";
			base.Id = 10803;
			base.UIName = CommonResources.AcgResources.ID_DEPOTKEYINFO;
			base.DataTransferOrder = 8;		}

		/// <summary>
		/// Sets the reference fields, called only when the fields are loaded. When the fields are
		/// loaded, reference fields are failed to be populated on load, as the corresponding
		/// referred fields will not be loaded this method sets all those fields
		/// </summary>
		public override void PopulateReferences()
		{
		}

		/// <summary>
		/// Drops all the references during save profile operation, when the profile is changed
		/// the image will be having reference to all the fields and vice versa, in such cases
		/// DND fails to run, as the complier is unable to serialize the same. To avoid this
		/// this method drops all the other references during save profile
		/// </summary>
		public override void DropReferences()
		{
		}
	   
		/// <summary>
		///This method set the hard-coded constraints.
		///In some cases we have common generic constraints too
		/// which can be used for similar UI attriutes for different fields
		/// </summary>
		public override void SetConstraints()
		{
				// The serial number is never editable through the UI, whatever other code sets on
				// Editable.
				this.radInfoDepotKeySerialNumber_42793.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
		}

		/// <summary>
		/// These methods are used to set the dependency based on the user enable/disable scenarios.
		/// </summary>
		public override void SetupDependencies()
		{
		}

		#region Properties

		/// <summary>
		/// Exposed property to indicate if this section has any diffs 
		/// with reference workspace; 
		/// </summary>
		public bool HasDiffs
		{
			// The wrappers below all dereference the field, so they throw NullReferenceException
			// if it was never created or restored.
			get { return base._HasDiffs; }
		}
				/// <summary>
		/// Exposed value property for the field radInfoDepotKeySerialNumber_42793. 
		/// This is of type - System.String
		/// </summary>
		public string RadInfoDepotKeySerialNumber_42793Value
		{
			get { return this.radInfoDepotKeySerialNumber_42793.Value;}
			set { this.radInfoDepotKeySerialNumber_42793.Value = value;}
		}
		public AcpField <string> RadInfoDepotKeySerialNumber_42793
		{
			get { return this.radInfoDepotKeySerialNumber_42793; }
		}
		/// <summary>
		/// This reads and writes the same underlying Value as
		/// RadInfoDepotKeySerialNumber_42793Value, with no conversion.
		/// </summary>
		public string RadInfoDepotKeySerialNumber_42793_UIValue
		{
			get { return this.radInfoDepotKeySerialNumber_42793.Value;}
			set { this.radInfoDepotKeySerialNumber_42793.Value = value;}
		}
		
		public bool RadInfoDepotKeySerialNumber_42793_Applicable
		{
			get { return this.radInfoDepotKeySerialNumber_42793.Applicable; }
			set { this.radInfoDepotKeySerialNumber_42793.Applicable = value; }
		}
		
		public bool RadInfoDepotKeySerialNumber_42793_Valid
		{
			get { return this.radInfoDepotKeySerialNumber_42793.Valid; }
			set { this.radInfoDepotKeySerialNumber_42793.Valid = value; }
		}
		
		public bool RadInfoDepotKeySerialNumber_42793_Visible
		{
			get { return this.radInfoDepotKeySerialNumber_42793.Visible; }
			set { this.radInfoDepotKeySerialNumber_42793.Visible = value; }
		}
		
		public bool RadInfoDepotKeySerialNumber_42793_Editable
		{
			get { return this.radInfoDepotKeySerialNumber_42793.Editable; }
			set { this.radInfoDepotKeySerialNumber_42793.Editable = value; }
		}
		
		internal string RadInfoDepotKeySerialNumber_42793_UILabel
		{
			get { return this.radInfoDepotKeySerialNumber_42793.UIName; }
		}
		
		internal bool RadInfoDepotKeySerialNumber_42793_HiddenStatic
		{
			get { return this.radInfoDepotKeySerialNumber_42793.HiddenStatic; }
			set { this.radInfoDepotKeySerialNumber_42793.HiddenStatic = value; }
		}
		
		internal bool RadInfoDepotKeySerialNumber_42793_HiddenDynamic
		{
			get { return this.radInfoDepotKeySerialNumber_42793.HiddenDynamic; }
			set { this.radInfoDepotKeySerialNumber_42793.HiddenDynamic = value; }
		}
		
		public bool RadInfoDepotKeySerialNumber_42793_HasDiffs
		{
			get { return this.radInfoDepotKeySerialNumber_42793._HasDiffs; }
		}
		#endregion Properties

		#region Misc
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset feature = null;
			// Returns null when the section is not attached to a recordset or container document.
			if (base.ParentRecset != null && base.ParentRecset.ContainerDoc != null)
			{
				feature = base.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return feature;
		}
		#endregion
	}
}
