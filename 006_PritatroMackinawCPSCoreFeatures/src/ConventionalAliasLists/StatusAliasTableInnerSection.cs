/*
 * Holds one table section with two editable fields, a text key and a range-limited number, and
 * exposes their values and flags through forwarding properties. The public constructor calls Init,
 * which builds both fields and sets the section's name, Id 10015, UI label and transfer order 1.
 * Init(producerFields) sets the same section identity but rebuilds a field only when the
 * drop-operation flag is on and that field's name string is in the list. Every field property
 * reads or writes the matching member of one of the two field objects, so those objects must exist
 * before any accessor runs.
 */
using System;
using SeldeTro;
using System.Collections.Generic;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalAliasLists
{
	[Serializable]
	public class StatusAliasTableInnerSection : FeatureSection
	{
		/// <summary>
		/// Text key field, created in either Init overload with the text label resource, the
		/// numeric argument 14 and transfer order 6.
		/// </summary>
		AcpKeyField cnvAlsLstStatusAliasListStatusAliasText_A9192;
		/// <summary>
		/// Number field, built by the two Init overloads with different argument lists: only the
		/// plain Init passes the 1, 16 pair after the label.
		/// </summary>
		AcpSimpleRangeField cnvAlsLstStatusAliasListStatusAliasNumber_A9191;
		/// <summary>
		/// Init runs here so both fields are assigned before any property below dereferences them.
		/// </summary>
		public StatusAliasTableInnerSection(FeatureNode parent) : base(parent) 
		{
			Init();
		}

		/// <summary>
		/// Unlike the public constructor, this one does not call Init, so this class's code creates
		/// no field on this path.
		/// </summary>
		protected StatusAliasTableInnerSection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :  base(info, context) 
		{
			
		}

		/// <summary>
		/// Field transfer orders are 6 for the text and 4 for the number, and the section's own
		/// order is 1.
		/// </summary>
		public override void Init()
		{
			cnvAlsLstStatusAliasListStatusAliasText_A9192 = new AcpKeyField(this, "CnvAlsLstStatusAliasListStatusAliasText_A9192", CommonResources.AcgResources.ID_STATUSALIASTEXT, 14);
			cnvAlsLstStatusAliasListStatusAliasText_A9192.DifferentiatedUserView = DifferentiatedUserViewType.NONE;
			cnvAlsLstStatusAliasListStatusAliasText_A9192.DataTransferOrder = 6;
			// Ten arguments here. The producer-field overload passes eight, leaving out the 1 and
			// 16 that follow the label resource.
			cnvAlsLstStatusAliasListStatusAliasNumber_A9191 = new AcpSimpleRangeField(1, this, "CnvAlsLstStatusAliasListStatusAliasNumber_A9191", CommonResources.AcgResources.ID_STATUSALIASNUMBER, 1, 16, null, null, 0, 1);
			cnvAlsLstStatusAliasListStatusAliasNumber_A9191.DifferentiatedUserView = DifferentiatedUserViewType.NONE;
			cnvAlsLstStatusAliasListStatusAliasNumber_A9191.DataTransferOrder = 4;
			cnvAlsLstStatusAliasListStatusAliasNumber_A9191.ShowHexValue = false;
			// Section identity is set after the fields, with the same four values used by the
			// other Init overload.
			FeatureSectionName = "Status Alias Table";
			Id = 10015;
			UIName = CommonResources.AcgResources.ID_STATUSALIASTABLE;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// With DropOperation false or a null list, only the four section properties change and
		/// existing field objects are kept. For example, a list holding only
		/// "CnvAlsLstStatusAliasListStatusAliasText_A9192" replaces the text field and leaves the
		/// number field as it was, which is null if nothing assigned it before.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			if (AppInfoManager.DropOperation &&(producerFields != null))
			{
				// Matching is an exact, case-sensitive List.Contains on the field's name string.
				if (producerFields.Contains("CnvAlsLstStatusAliasListStatusAliasText_A9192"))
				{
					cnvAlsLstStatusAliasListStatusAliasText_A9192 = new AcpKeyField(this, "CnvAlsLstStatusAliasListStatusAliasText_A9192", CommonResources.AcgResources.ID_STATUSALIASTEXT, 14);
					cnvAlsLstStatusAliasListStatusAliasText_A9192.DifferentiatedUserView = DifferentiatedUserViewType.NONE;
					cnvAlsLstStatusAliasListStatusAliasText_A9192.DataTransferOrder = 6;
				}
				if (producerFields.Contains("CnvAlsLstStatusAliasListStatusAliasNumber_A9191"))
				{
					// Same name, label and trailing 0, 1 as in Init, but without the 1, 16 pair.
					cnvAlsLstStatusAliasListStatusAliasNumber_A9191 = new AcpSimpleRangeField(1, this, "CnvAlsLstStatusAliasListStatusAliasNumber_A9191", CommonResources.AcgResources.ID_STATUSALIASNUMBER, null, null, 0, 1);
					cnvAlsLstStatusAliasListStatusAliasNumber_A9191.DifferentiatedUserView = DifferentiatedUserViewType.NONE;
					cnvAlsLstStatusAliasListStatusAliasNumber_A9191.DataTransferOrder = 4;
					cnvAlsLstStatusAliasListStatusAliasNumber_A9191.ShowHexValue = false;
				}
			}
			// Runs whether or not either field was rebuilt, so section identity is always set by
			// this overload.
			FeatureSectionName = "Status Alias Table";
			Id = 10015;
			UIName = CommonResources.AcgResources.ID_STATUSALIASTABLE;
			DataTransferOrder = 1;
		}

		/// <summary>
		/// This section has no references, constraints or dependencies to set up, so these four
		/// overrides do nothing.
		/// </summary>
		public override void PopulateReferences()
		{
		}

		public override void DropReferences()
		{
			
		}

		public override void SetConstraints()
		{
		}

		public override void SetupDependencies()
		{
		}

		/// <summary>
		/// Read-only view of the base class's diff state for the whole section.
		/// </summary>
		public bool HasDiffs
		{
			get
			{
				return base._HasDiffs;
			}
		}

		public string CnvAlsLstStatusAliasListStatusAliasText_A9192Value
		{
			// Empty or whitespace-only input is ignored and the old text kept. Non-blank input is
			// stored untrimmed, so " A " is stored as " A ". A null value throws from Trim before
			// the check.
			set
			{
				if (!string.IsNullOrEmpty(value.Trim()))
				{
					cnvAlsLstStatusAliasListStatusAliasText_A9192.Value = value;
				}
			}
			get
			{
				return cnvAlsLstStatusAliasListStatusAliasText_A9192.Value;
			}
		}

		/// <summary>
		/// This is based on the string for UI
		/// </summary>
		public string CnvAlsLstStatusAliasListStatusAliasText_A9192_UIValue
		{
			// Writes straight to the field with no blank check, so unlike the setter above it can
			// set empty or whitespace text.
			set
			{
				cnvAlsLstStatusAliasListStatusAliasText_A9192.Value = value;
			}
			get
			{
				return cnvAlsLstStatusAliasListStatusAliasText_A9192.Value;
			}
		}

		/// <summary>
		/// Returns the field object itself, letting callers reach members that have no forwarding
		/// property here.
		/// </summary>
		public AcpKeyField CnvAlsLstStatusAliasListStatusAliasText_A9192
		{
			get { return cnvAlsLstStatusAliasListStatusAliasText_A9192; }
		}

		/// <summary>
		/// The applicable, valid, visible and editable flags each read and write the same-named
		/// flag on the text field.
		/// </summary>
		public bool CnvAlsLstStatusAliasListStatusAliasText_A9192_Applicable
		{
			get
			{
				return this.cnvAlsLstStatusAliasListStatusAliasText_A9192.Applicable;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasText_A9192.Applicable = value;
			}
		}
		public bool CnvAlsLstStatusAliasListStatusAliasText_A9192_Valid
		{
			get
			{
				return this.cnvAlsLstStatusAliasListStatusAliasText_A9192.Valid;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasText_A9192.Valid = value;
			}
		}
		public bool CnvAlsLstStatusAliasListStatusAliasText_A9192_Visible
		{
			get
			{
				return this.cnvAlsLstStatusAliasListStatusAliasText_A9192.Visible;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasText_A9192.Visible = value;
			}
		}
		public bool CnvAlsLstStatusAliasListStatusAliasText_A9192_Editable
		{
			get
			{
				return this.cnvAlsLstStatusAliasListStatusAliasText_A9192.Editable;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasText_A9192.Editable = value;
			}
		}

		/// <summary>
		/// Label and hidden flags are internal, limited to this assembly, while the value and state
		/// flags are public.
		/// </summary>
		internal string CnvAlsLstStatusAliasListStatusAliasText_A9192_UILabel
		{
			get
			{
				return this.cnvAlsLstStatusAliasListStatusAliasText_A9192.UIName;
			}
		}
		internal bool CnvAlsLstStatusAliasListStatusAliasText_A9192_HiddenStatic
		{
			get
			{
				return cnvAlsLstStatusAliasListStatusAliasText_A9192.HiddenStatic;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasText_A9192.HiddenStatic = value;
			}
		}
		internal bool CnvAlsLstStatusAliasListStatusAliasText_A9192_HiddenDynamic
		{
			get
			{
				return cnvAlsLstStatusAliasListStatusAliasText_A9192.HiddenDynamic;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasText_A9192.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Diff state of the text field alone, separate from the section-wide HasDiffs.
		/// </summary>
		public bool CnvAlsLstStatusAliasListStatusAliasText_A9192_HasDiffs
		{
			get
			{
				return this.cnvAlsLstStatusAliasListStatusAliasText_A9192._HasDiffs;
			}
		}

		/// <summary>
		/// Integer value passed directly to and from the number field.
		/// </summary>
		public int CnvAlsLstStatusAliasListStatusAliasNumber_A9191Value
		{
			set
			{
				cnvAlsLstStatusAliasListStatusAliasNumber_A9191.Value = value;
			}
			get
			{
				return cnvAlsLstStatusAliasListStatusAliasNumber_A9191.Value;
			}
		}

		public AcpSimpleRangeField CnvAlsLstStatusAliasListStatusAliasNumber_A9191
		{
			get { return cnvAlsLstStatusAliasListStatusAliasNumber_A9191; }
		}
		/// <summary>
		/// This is based on the string for UI
		/// </summary>
		public string CnvAlsLstStatusAliasListStatusAliasNumber_A9191_UIValue
		{
			// Unlike the text field's UI value, this goes through the number field's own string
			// UIValue rather than its integer Value.
			set
			{
				cnvAlsLstStatusAliasListStatusAliasNumber_A9191.UIValue = value;
			}
			get
			{
				return cnvAlsLstStatusAliasListStatusAliasNumber_A9191.UIValue;
			}
		}

		/// <summary>
		/// Min, Max and step read and write the number field's limits directly, with no checks in
		/// this class.
		/// </summary>
		internal int CnvAlsLstStatusAliasListStatusAliasNumber_A9191Min
		{
			get
			{
				return cnvAlsLstStatusAliasListStatusAliasNumber_A9191.Min;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasNumber_A9191.Min = value;
			}
		}
		internal int CnvAlsLstStatusAliasListStatusAliasNumber_A9191Max
		{
			get
			{
				return cnvAlsLstStatusAliasListStatusAliasNumber_A9191.Max;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasNumber_A9191.Max = value;
			}
		}
		internal int CnvAlsLstStatusAliasListStatusAliasNumber_A9191Step
		{
			get
			{
				return cnvAlsLstStatusAliasListStatusAliasNumber_A9191.StepSize;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasNumber_A9191.StepSize = value;
			}
		}
		/// <summary>
		/// Same four state flags as the text field, forwarding to the number field.
		/// </summary>
		public bool CnvAlsLstStatusAliasListStatusAliasNumber_A9191_Applicable
		{
			get
			{
				return this.cnvAlsLstStatusAliasListStatusAliasNumber_A9191.Applicable;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasNumber_A9191.Applicable = value;
			}
		}
		public bool CnvAlsLstStatusAliasListStatusAliasNumber_A9191_Valid
		{
			get
			{
				return this.cnvAlsLstStatusAliasListStatusAliasNumber_A9191.Valid;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasNumber_A9191.Valid = value;
			}
		}
		public bool CnvAlsLstStatusAliasListStatusAliasNumber_A9191_Visible
		{
			get
			{
				return this.cnvAlsLstStatusAliasListStatusAliasNumber_A9191.Visible;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasNumber_A9191.Visible = value;
			}
		}
		public bool CnvAlsLstStatusAliasListStatusAliasNumber_A9191_Editable
		{
			get
			{
				return this.cnvAlsLstStatusAliasListStatusAliasNumber_A9191.Editable;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasNumber_A9191.Editable = value;
			}
		}

		internal string CnvAlsLstStatusAliasListStatusAliasNumber_A9191_UILabel
		{
			get
			{
				return this.cnvAlsLstStatusAliasListStatusAliasNumber_A9191.UIName;
			}
		}
		internal bool CnvAlsLstStatusAliasListStatusAliasNumber_A9191_HiddenStatic
		{
			get
			{
				return cnvAlsLstStatusAliasListStatusAliasNumber_A9191.HiddenStatic;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasNumber_A9191.HiddenStatic = value;
			}
		}
		internal bool CnvAlsLstStatusAliasListStatusAliasNumber_A9191_HiddenDynamic
		{
			get
			{
				return cnvAlsLstStatusAliasListStatusAliasNumber_A9191.HiddenDynamic;
			}
			set
			{
				cnvAlsLstStatusAliasListStatusAliasNumber_A9191.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Diff state of the number field alone.
		/// </summary>
		public bool CnvAlsLstStatusAliasListStatusAliasNumber_A9191_HasDiffs
		{
			get
			{
				return this.cnvAlsLstStatusAliasListStatusAliasNumber_A9191._HasDiffs;
			}
		}

		/// <summary>
		/// Returns null when the parent recordset or its container document is missing. Otherwise
		/// it returns whatever the container document gives back for the id.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset feature = null;
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{
				feature = ParentRecset.ContainerDoc.GetFeature(id);
			}
			return feature;
		}
	} // class
} // namespace
