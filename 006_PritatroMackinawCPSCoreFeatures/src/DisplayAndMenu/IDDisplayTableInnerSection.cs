namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
	using System;
    using System.Collections.Generic;
	using System.Runtime.Serialization;
	using AcpBusinessLayer;
	using CommonResources;
	using SeldeTro;
    using System.Windows.Controls;
    using System.Linq;
    using AcpSecurityLib;

	[Serializable()]
	public class IDDisplayTableInnerSection : FeatureSection
	{
		#region Fields

		AcpField<string> prefix_A23035;

		AcpFieldX<string, string> dispMenuIDDisplayID_A8738;

		#endregion
				
		#region Constructors

		public IDDisplayTableInnerSection(FeatureNode parent)
			: base(parent)
		{
			Init();
		}

		/// <summary>
		/// Used by Deserializer
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected IDDisplayTableInnerSection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			PreDeserializerConstructor(info, context);
		}

		#endregion

		#region Public-Methods		

		// configures objects; setting values such as labels, default values, required status, ids, etc.
		public override void Init()
		{
			// The prefix is never sent on its own (DataTransferOrder -1) and SetConstraints makes
			// it always non-editable.
			prefix_A23035 = new AcpStringField(AcgResources.ID_PTT, this, "Prefix_A23035", AcgResources.ID_FEATURENAME, 100) 
			{
				// ACG Properties
				DifferentiatedUserView = DifferentiatedUserViewType.ProtectedView,
				// UXSpy Properties
				DataTransferOrder = -1,
			};

			// The converter strips blanks and uppercases the ID, so what is stored may differ from
			// what was typed.
			dispMenuIDDisplayID_A8738 = new AcpFieldX<string, string>("ID: ", new UnpackNonListStringStripBlanksAndpackStringtoUpper(), this, "DispMenuIDDisplayID_A8738", AcgResources.ID_DISPLAY) 
			{
				// ACG Properties
				DifferentiatedUserView = DifferentiatedUserViewType.ProtectedView,
				// UXSpy Properties
				DataTransferOrder = 9,
			};
			
			FeatureSectionName = "ID Display Table";
			// Must match the index used by IDDisplayTableInner.IDDisplayTableInnerSection.
			Id = 10022;
			UIName = AcgResources.ID_IDDISPLAYTABLE;
			DataTransferOrder = 1;
			// Runs last so the trim applies to the field values just configured above.
			this.PostInit();
		}

		// configures objects; setting values such as labels, default values, required status, ids, etc.
		public override void Init(List<string> producerFields)
		{
			// Fields are rebuilt only during a drop operation and only when the producer names
			// them; otherwise the existing field objects stay as they are, and section identity is
			// set in both cases.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				if (producerFields.Contains("Prefix_A23035"))
				{
					prefix_A23035 = new AcpStringField(AcgResources.ID_PTT, this, "Prefix_A23035", AcgResources.ID_FEATURENAME, 100) 
					{
						// ACG Properties
						DifferentiatedUserView = DifferentiatedUserViewType.ProtectedView,
						// UXSpy Properties
						DataTransferOrder = -1,
					};
				}

				if (producerFields.Contains("DispMenuIDDisplayID_A8738"))
				{
					dispMenuIDDisplayID_A8738 = new AcpFieldX<string, string>("ID: ", new UnpackNonListStringStripBlanksAndpackStringtoUpper(), this, "DispMenuIDDisplayID_A8738", AcgResources.ID_DISPLAY) 
					{
						// ACG Properties
						DifferentiatedUserView = DifferentiatedUserViewType.ProtectedView,
						// UXSpy Properties
						DataTransferOrder = 9,
					};
				}
			}

			FeatureSectionName = "ID Display Table";
			Id = 10022;
			UIName = AcgResources.ID_IDDISPLAYTABLE;
			DataTransferOrder = 1;
		}

		// Because ccf file contiains fields with default empty values, these has to be removed while parsing data from ccf
		// As we are removing space AcpString, instead of creating new objects we are reusing the objects created in InIt() method.
		private void PreDeserializerConstructor(SerializationInfo info, StreamingContext context)
		{
			// Trailing blanks left by empty default values in ccf data are removed; the existing
			// field objects are reused rather than rebuilt.
			RemoveSpaceForDisplayID();
		}

		private void PostInit()
		{
			RemoveSpaceForDisplayID();
		}

		#region Popluate and Drop Features' References

		/// <summary>
		/// Populates 'things' that this section references
		/// </summary>
		public override void PopulateReferences()
		{
		}    

		/// <summary>
		/// Drops 'things' that this section references
		/// </summary>
		public override void DropReferences()
		{

		}

		#endregion

		#region Pre-Pkg methods

		/// <summary>
		/// This is called while the package is being installed.
		/// </summary>
		public override void SetConstraints()
		{
            Prefix_A23035.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			// The ID applies only when the ID display feature is enabled and is valid only when
			// its length fits the prefix ID text size.
			DispMenuIDDisplayID_A8738.IsApplicable = DisplayAndMenuConstraints.ConIdDispIsEnabled;
			DispMenuIDDisplayID_A8738.IsValid = DisplayAndMenuConstraints.ConPrefixIDTxtLengthValid;
		}
		#endregion
		
		/// <summary>
		/// This produces dependencies
		/// </summary>
		public override void SetupDependencies()
		{
			// Assumes the recset's grandparent is DisplayAndMenu; any other parent makes
			// parentFeature null and the next line throws.
			DisplayAndMenu parentFeature = this.ParentRecset.ParentSection.Parent as DisplayAndMenu;
			// A change to the PTT ID display setting or the prefix ID text size re-evaluates the
			// display ID's applicability and validity.
			parentFeature.IDDisplay.DispMenuIDDisplayPTTIDDisplay_A8221.AddDependentObject(DispMenuIDDisplayID_A8738);
			parentFeature.IDDisplay.PrefixIDTextSize_A22465.AddDependentObject(DispMenuIDDisplayID_A8738); 
		}
		#endregion

		#region Propeties

		/// <summary>
		/// Whether this record is part of a Diff.
		/// </summary>
		public bool HasDiffs => _HasDiffs;

		public string Prefix_A23035Value { get { return this.Prefix_A23035.Value; } set { this.Prefix_A23035.Value = value; } }

        public AcpField<string> Prefix_A23035 { get { return this.prefix_A23035; } }
		public string Prefix_A23035_UIValue { get { return this.Prefix_A23035.Value; } set { this.Prefix_A23035.Value = value; } }
		public bool Prefix_A23035_Applicable { get { return this.prefix_A23035.Applicable; } set { this.prefix_A23035.Applicable = value; } }
		public bool Prefix_A23035_Valid { get { return this.prefix_A23035.Valid; } set { this.prefix_A23035.Valid = value; } }
		public bool Prefix_A23035_Visible { get { return this.prefix_A23035.Visible; } set { this.prefix_A23035.Visible = value; } } 
		public bool Prefix_A23035_Editable { get { return this.prefix_A23035.Editable; } set { this.prefix_A23035.Editable = value; } } 
		internal string Prefix_A23035_UILabel { get { return this.prefix_A23035.UIName; } }
		internal bool Prefix_A23035_HiddenStatic { get { return this.prefix_A23035.HiddenStatic; } set { this.prefix_A23035.HiddenStatic = value; } }
		internal bool Prefix_A23035_HiddenDynamic { get { return this.prefix_A23035.HiddenDynamic; } set { this.prefix_A23035.HiddenDynamic = value; } } 
		public bool Prefix_A23035_HasDiffs => this.prefix_A23035._HasDiffs;


		public string DispMenuIDDisplayID_A8738Value { get { return this.DispMenuIDDisplayID_A8738.Value; } set { this.DispMenuIDDisplayID_A8738.Value = value; } }
        public AcpFieldX<string, string> DispMenuIDDisplayID_A8738 { get { return this.dispMenuIDDisplayID_A8738; } }
		/// <summary>
		/// Goes through UIValue, so the field's string conversion applies, unlike the Value
		/// property above.
		/// </summary>
		public string DispMenuIDDisplayID_A8738_UIValue { get { return this.DispMenuIDDisplayID_A8738.UIValue; } set { this.DispMenuIDDisplayID_A8738.UIValue = value; } }
		public bool DispMenuIDDisplayID_A8738_Applicable { get { return this.dispMenuIDDisplayID_A8738.Applicable; } set { this.dispMenuIDDisplayID_A8738.Applicable = value; } }
		public bool DispMenuIDDisplayID_A8738_Valid { get { return this.dispMenuIDDisplayID_A8738.Valid; } set { this.dispMenuIDDisplayID_A8738.Valid = value; } }
		public bool DispMenuIDDisplayID_A8738_Visible { get { return this.dispMenuIDDisplayID_A8738.Visible; } set { this.dispMenuIDDisplayID_A8738.Visible = value; } } 
		public bool DispMenuIDDisplayID_A8738_Editable { get { return this.dispMenuIDDisplayID_A8738.Editable; } set { this.dispMenuIDDisplayID_A8738.Editable = value; } } 
		internal string DispMenuIDDisplayID_A8738_UILabel { get { return this.dispMenuIDDisplayID_A8738.UIName; } }
		internal bool DispMenuIDDisplayID_A8738_HiddenStatic { get { return this.dispMenuIDDisplayID_A8738.HiddenStatic; } set { this.dispMenuIDDisplayID_A8738.HiddenStatic = value; } }
		internal bool DispMenuIDDisplayID_A8738_HiddenDynamic { get { return this.dispMenuIDDisplayID_A8738.HiddenDynamic; } set { this.dispMenuIDDisplayID_A8738.HiddenDynamic = value; } } 
		public bool DispMenuIDDisplayID_A8738_HasDiffs => this.dispMenuIDDisplayID_A8738._HasDiffs;

		#endregion

		#region Private-Methods

		/// <summary>
		/// Returns null when the section has no parent recordset or container document.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset record = null;

			if (ParentRecset != null)
			{
				if (ParentRecset.ContainerDoc != null)
				{
					// Get feature which is paased as a param i.e id available in Base.cs 
					record = ParentRecset.ContainerDoc.GetFeature(id);
				}
			}
			return record;
		}

		/// <summary>
		/// Removes space from Display and Prefix ID
		/// </summary>
		private void  RemoveSpaceForDisplayID()
		{
			// Throws if Value or DefaultValue is null; only trailing whitespace is removed, not
			// leading.
			this.dispMenuIDDisplayID_A8738.Value = this.dispMenuIDDisplayID_A8738.Value.TrimEnd();
			this.dispMenuIDDisplayID_A8738.DefaultValue = this.dispMenuIDDisplayID_A8738.DefaultValue.TrimEnd();
		}

		#endregion
	}
   
} // END OF Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
