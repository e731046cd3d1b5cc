/*
 * Defines a serializable feature section with one key field, the hot list alias, and an embedded
 * hot list recordset. The FeatureNode constructor creates the recordset, sets it as
 * EmbeddedRecset, points its ParentSection back to this section, and then calls Init to build the
 * key field. The typed properties forward to that AcpKeyField. Init(List<string>) rebuilds the
 * field only during a drop operation that names it. The serialization constructor calls only the
 * base constructor.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace SpecialFeatures.Ucl.HotList
{
	[Serializable]
    public sealed class UclTrunkingT2CallHotListHotListSection : FeatureSection
	{
		/// <summary>
		/// Created in the FeatureNode constructor and exposed both as EmbeddedRecset and through
		/// the internal TrunkingT2CallHotListRecset property.
		/// </summary>
		private TrunkingT2CallHotListRecset trunkingT2CallHotListRecset;
		private AcpKeyField uclT2TrkHotList_HotListAlias_A00039;
		public string UclT2TrkHotList_HotListAlias_A00039Value
		{
			get
			{
				return uclT2TrkHotList_HotListAlias_A00039.Value;
			}
			set
			{
				// Input is trimmed before it is stored, so "  A1 " becomes "A1"; null, empty or
				// whitespace input leaves the current value unchanged, so this setter cannot clear
				// the alias.
				string text = value?.Trim();
				if (!string.IsNullOrEmpty(text))
				{
                    uclT2TrkHotList_HotListAlias_A00039.Value = text;
				}
			}
		}
		/// <summary>
		/// Returns the field object itself, so callers reach its state directly rather than through
		/// these wrappers.
		/// </summary>
		public AcpKeyField UclT2TrkHotList_HotListAlias_A00039Object => uclT2TrkHotList_HotListAlias_A00039;
		internal string UclT2TrkHotList_HotListAlias_A00039_UILabel => uclT2TrkHotList_HotListAlias_A00039.UIName;
		public bool UclT2TrkHotList_HotListAlias_A00039_Applicable
		{
			get
			{
				return uclT2TrkHotList_HotListAlias_A00039.Applicable;
			}
			set
			{
                uclT2TrkHotList_HotListAlias_A00039.Applicable = value;
			}
		}
		public bool UclT2TrkHotList_HotListAlias_A00039_Editable
		{
			get
			{
				return uclT2TrkHotList_HotListAlias_A00039.Editable;
			}
			set
			{
                uclT2TrkHotList_HotListAlias_A00039.Editable = value;
			}
		}
		public bool UclT2TrkHotList_HotListAlias_A00039_Visible
		{
			get
			{
				return uclT2TrkHotList_HotListAlias_A00039.Visible;
			}
			set
			{
                uclT2TrkHotList_HotListAlias_A00039.Visible = value;
			}
		}
		internal bool UclT2TrkHotList_HotListAlias_A00039_HiddenStatic
		{
			get
			{
				return uclT2TrkHotList_HotListAlias_A00039.HiddenStatic;
			}
			set
			{
                uclT2TrkHotList_HotListAlias_A00039.HiddenStatic = value;
			}
		}
		public bool UclT2TrkHotList_HotListAlias_A00039_Valid
		{
			get
			{
				return uclT2TrkHotList_HotListAlias_A00039.Valid;
			}
			set
			{
                uclT2TrkHotList_HotListAlias_A00039.Valid = value;
			}
		}
		/// <summary>
		/// This reports differences for the alias field only; HasDiffs below reports them for the
		/// section.
		/// </summary>
		public bool UclT2TrkHotList_HotListAlias_A00039_HasDiffs => uclT2TrkHotList_HotListAlias_A00039._HasDiffs;
		internal UclTrunkingT2CallHotListHotListSection(FeatureNode parent)
			: base(parent)
		{
			trunkingT2CallHotListRecset = new TrunkingT2CallHotListRecset();
            this.EmbeddedRecset = (IAcpRecordset)(object)trunkingT2CallHotListRecset;
			trunkingT2CallHotListRecset.ParentSection = (IAcpFeatureSection)(object)this;
			// Init must run here, because every alias property dereferences the field it creates.
			Init();
		}
		internal TrunkingT2CallHotListRecset TrunkingT2CallHotListRecset => trunkingT2CallHotListRecset;
		public override void PopulateReferences()
		{
		}
		public override void DropReferences()
		{
		}
		public override void SetupDependencies()
		{
		}
		public override void SetConstraints()
		{
		}
		public override void Init()
		{
			// The field name string must stay identical to the literal checked in
			// Init(List<string>).
			uclT2TrkHotList_HotListAlias_A00039 = new AcpKeyField((FeatureSection)(object)this, "UclT2TrkHotList_HotListAlias_A00039", AppResources.Hot_List_Alias, 14);
            uclT2TrkHotList_HotListAlias_A00039.DifferentiatedUserView = 0;
            uclT2TrkHotList_HotListAlias_A00039.DataTransferOrder = 1;
            // These section values are set the same way in both Init overloads and must be kept in
            // step.
            this.FeatureSectionName = "Type II Trunking Hot List";
            this.UIName = AppResources.Type_II_Trunking_Hot_List;
            this.DataTransferOrder = 1;
            this.Id = 10421;
		}
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
		public override void Init(List<string> producerFields)
		{
			// The field is rebuilt only when DropOperation is true and producerFields is non-null
			// and names it; otherwise the existing field is kept, while the section values below
			// are still reset.
			if (AppInfoManager.DropOperation && producerFields != null && producerFields.Contains("UclT2TrkHotList_HotListAlias_A00039"))
			{
				uclT2TrkHotList_HotListAlias_A00039 = new AcpKeyField((FeatureSection)(object)this, "UclT2TrkHotList_HotListAlias_A00039", AppResources.Hot_List_Alias, 14);
                uclT2TrkHotList_HotListAlias_A00039.DifferentiatedUserView = 0;
                uclT2TrkHotList_HotListAlias_A00039.DataTransferOrder = 1;
			}
            this.FeatureSectionName = "Type II Trunking Hot List";
            this.UIName = AppResources.Type_II_Trunking_Hot_List;
            this.DataTransferOrder = 1;
            this.Id = 10421;
		}
		internal UclTrunkingT2CallHotListHotListSection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		public bool HasDiffs => this._HasDiffs;
	}
}
