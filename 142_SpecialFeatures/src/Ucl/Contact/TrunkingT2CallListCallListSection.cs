using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using SeldeTro;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using System;
using System.Globalization;
using System.Collections.Generic;
using CommonResources;
using AcpUI;
namespace SpecialFeatures.Ucl.Contact
{
   /// <summary>
	/// Type II Trunking IDs class TrunkingT2CallListCallListSection contained in UclTrunkingT2CallList feature.
	/// Generated from TrunkingT2CallListCallList_com.pritatro.UclTrunkingT2CallList_Init.xml
	/// Stores information for Contact's T2 CallID.
	/// </summary>
	[Serializable]
	public sealed class TrunkingT2CallListCallListSection : FeatureSection
    {
        AcpRecRefField uclT2Trk_SystemAlias_A00017;
        AcpPointerField<int> uclT2Trk_SystemID_A00018;
        AcpCustomRangeField uclT2Trk_IndividualID_A00019;
        AcpKeyField uclT2Trk_CombinedID_A00020;
        AcpRangeField<int, int> uclT2Trk_CustomizedSystemID_A00021;
        internal TrunkingT2CallListCallListSection(FeatureNode parent)
        : base(parent)
        {
            Init();
            // The custom system ID is the starting target of the pointer; PopulateReferences later
            // moves it to a trunking system or clears it, depending on the alias.
            uclT2Trk_SystemID_A00018.PointedField = uclT2Trk_CustomizedSystemID_A00021;
        }
        #region Public Properties
        /// <summary>
		/// Indicates if the section has ByImage or ByFlash Diffs
		/// </summary>
		public Boolean HasDiffs
		{
			get { return _HasDiffs; }
		}
        #endregion
        #region Feature Field Properties
        /// <summary>
		/// Value Property for Rec Ref Field System Name
		/// </summary>
		public int UclT2Trk_SystemAlias_A00017Value
		{
			get
			{
				return uclT2Trk_SystemAlias_A00017.Value;
			}
			set
			{
				uclT2Trk_SystemAlias_A00017.Value = value;
			}
		}
		/// <summary>
		/// AcpRecRefField Object for Rec Ref Field System Name
		/// </summary>
		public AcpRecRefField UclT2Trk_SystemAlias_A00017Object
		{
			get
			{
				return uclT2Trk_SystemAlias_A00017;
			}
		}
		/// <summary>
		/// UIValue Property for Rec Ref Field System Name
		/// </summary>
		public String UclT2Trk_SystemAlias_A00017_UIValue
		{
			get
			{
				return uclT2Trk_SystemAlias_A00017.UIValue;
			}
			set
			{
                uclT2Trk_SystemAlias_A00017.UIValue = value;
			}
		}

		/// <summary>
		/// Applicable Property for Rec Ref Field System Name
		/// </summary>
		public Boolean UclT2Trk_SystemAlias_A00017_Applicable
		{
			get
			{
				return uclT2Trk_SystemAlias_A00017.Applicable;
			}
			set
			{
				uclT2Trk_SystemAlias_A00017.Applicable = value;
			}
		}
		/// <summary>
		/// Editable Property for Rec Ref Field System Name
		/// </summary>
		public Boolean UclT2Trk_SystemAlias_A00017_Editable
		{
			get
			{
				return uclT2Trk_SystemAlias_A00017.Editable;
			}
			set
			{
				uclT2Trk_SystemAlias_A00017.Editable = value;
			}
		}
		/// <summary>
		/// Visible Property for Rec Ref Field System Name
		/// </summary>
		public Boolean UclT2Trk_SystemAlias_A00017_Visible
		{
			get
			{
				return uclT2Trk_SystemAlias_A00017.Visible;
			}
			set
			{
				uclT2Trk_SystemAlias_A00017.Visible = value;
			}
		}
		/// <summary>
		/// Valid Property for Rec Ref Field System Name
		/// </summary>
		public Boolean UclT2Trk_SystemAlias_A00017_Valid
		{
			get
			{
				return uclT2Trk_SystemAlias_A00017.Valid;
			}
			set
			{
				uclT2Trk_SystemAlias_A00017.Valid = value;
			}
		}
		/// <summary>
		/// HasDiffs Property for Rec Ref Field System Name
		/// </summary>
		public Boolean UclT2Trk_SystemAlias_A00017_HasDiffs
		{
			get
			{
				return uclT2Trk_SystemAlias_A00017._HasDiffs;
			}
		}

		/// <summary>
		/// Value Property for Pointer Field System ID
		/// </summary>
		public int UclT2Trk_SystemID_A00018Value
		{
			get
			{
				return uclT2Trk_SystemID_A00018.Value;
			}
		}
		/// <summary>
		/// AcpPointerField Object for Pointer Field System ID
		/// </summary>
		public AcpPointerField<int> UclT2Trk_SystemID_A00018Object
		{
			get
			{
				return uclT2Trk_SystemID_A00018;
			}
		}
		/// <summary>
		/// UIValue Property for Pointer Field System ID
		/// </summary>
		public String UclT2Trk_SystemID_A00018_UIValue
		{
			get
			{
				return uclT2Trk_SystemID_A00018.UIValue;
			}
			set
			{
                uclT2Trk_SystemID_A00018.UIValue = value;
			}
		}

		/// <summary>
		/// Applicable Property for Pointer Field System ID
		/// </summary>
		public Boolean UclT2Trk_SystemID_A00018_Applicable
		{
			get
			{
				return uclT2Trk_SystemID_A00018.Applicable;
			}
			set
			{
				uclT2Trk_SystemID_A00018.Applicable = value;
			}
		}
		/// <summary>
		/// Editable Property for Pointer Field System ID
		/// </summary>
		public Boolean UclT2Trk_SystemID_A00018_Editable
		{
			get
			{
				return uclT2Trk_SystemID_A00018.Editable;
			}
			set
			{
				uclT2Trk_SystemID_A00018.Editable = value;
			}
		}
		/// <summary>
		/// Visible Property for Pointer Field System ID
		/// </summary>
		public Boolean UclT2Trk_SystemID_A00018_Visible
		{
			get
			{
				return uclT2Trk_SystemID_A00018.Visible;
			}
			set
			{
				uclT2Trk_SystemID_A00018.Visible = value;
			}
		}
		/// <summary>
		/// Valid Property for Pointer Field System ID
		/// </summary>
		public Boolean UclT2Trk_SystemID_A00018_Valid
		{
			get
			{
				return uclT2Trk_SystemID_A00018.Valid;
			}
			set
			{
				uclT2Trk_SystemID_A00018.Valid = value;
			}
		}
		/// <summary>
		/// HasDiffs Property for Pointer Field System ID
		/// </summary>
		public Boolean UclT2Trk_SystemID_A00018_HasDiffs
		{
			get
			{
				return uclT2Trk_SystemID_A00018._HasDiffs;
			}
		}

		/// <summary>
		/// Value Property for Custom Range Field Unit ID
		/// </summary>
		public int UclT2Trk_IndividualID_A00019Value
		{
			get
			{
				return uclT2Trk_IndividualID_A00019.Value;
			}
			set
			{
				uclT2Trk_IndividualID_A00019.Value = value;
			}
		}
		/// <summary>
		/// AcpCustomRangeField Object for Custom Range Field Unit ID
		/// </summary>
		public AcpCustomRangeField UclT2Trk_IndividualID_A00019Object
		{
			get
			{
				return uclT2Trk_IndividualID_A00019;
			}
		}
		/// <summary>
		/// UIValue Property for Custom Range Field Unit ID
		/// </summary>
		public String UclT2Trk_IndividualID_A00019_UIValue
		{
			get
			{
				return uclT2Trk_IndividualID_A00019.UIValue;
			}
			set
			{
                uclT2Trk_IndividualID_A00019.UIValue = value;
			}
		}

		/// <summary>
		/// Applicable Property for Custom Range Field Unit ID
		/// </summary>
		public Boolean UclT2Trk_IndividualID_A00019_Applicable
		{
			get
			{
				return uclT2Trk_IndividualID_A00019.Applicable;
			}
			set
			{
				uclT2Trk_IndividualID_A00019.Applicable = value;
			}
		}
		/// <summary>
		/// Editable Property for Custom Range Field Unit ID
		/// </summary>
		public Boolean UclT2Trk_IndividualID_A00019_Editable
		{
			get
			{
				return uclT2Trk_IndividualID_A00019.Editable;
			}
			set
			{
				uclT2Trk_IndividualID_A00019.Editable = value;
			}
		}
		/// <summary>
		/// Visible Property for Custom Range Field Unit ID
		/// </summary>
		public Boolean UclT2Trk_IndividualID_A00019_Visible
		{
			get
			{
				return uclT2Trk_IndividualID_A00019.Visible;
			}
			set
			{
				uclT2Trk_IndividualID_A00019.Visible = value;
			}
		}
		/// <summary>
		/// Valid Property for Custom Range Field Unit ID
		/// </summary>
		public Boolean UclT2Trk_IndividualID_A00019_Valid
		{
			get
			{
				return uclT2Trk_IndividualID_A00019.Valid;
			}
			set
			{
				uclT2Trk_IndividualID_A00019.Valid = value;
			}
		}
        /// <summary>
        /// HiddenStatic Property for Custom Range Field Unit ID
        /// </summary>
        internal Boolean UclT2Trk_IndividualID_A00019_HiddenStatic
        {
            get
            {
                return uclT2Trk_IndividualID_A00019.HiddenStatic;
            }
            set
            {
                uclT2Trk_IndividualID_A00019.HiddenStatic = value;
            }
        }
		/// <summary>
		/// HasDiffs Property for Custom Range Field Unit ID
		/// </summary>
		public Boolean UclT2Trk_IndividualID_A00019_HasDiffs
		{
			get
			{
				return uclT2Trk_IndividualID_A00019._HasDiffs;
			}
		}

		/// <summary>
		/// Value Property for Key Field Call ID
		/// </summary>
		public String UclT2Trk_CombinedID_A00020Value
		{
			get
			{
				return uclT2Trk_CombinedID_A00020.Value;
			}
			set
			{
				uclT2Trk_CombinedID_A00020.Value = value;
			}
		}
		/// <summary>
		/// AcpKeyField Object for Key Field Call ID
		/// </summary>
		public AcpKeyField UclT2Trk_CombinedID_A00020Object
		{
			get
			{
				return uclT2Trk_CombinedID_A00020;
			}
		}
        /// <summary>
        /// UILabel Property for Key Field Call ID
        /// </summary>
        internal String UclT2Trk_CombinedID_A00020_UILabel
        {
            get
            {
                return uclT2Trk_CombinedID_A00020.UIName;
            }
        }
		/// <summary>
		/// Applicable Property for Key Field Call ID
		/// </summary>
		public Boolean UclT2Trk_CombinedID_A00020_Applicable
		{
			get
			{
				return uclT2Trk_CombinedID_A00020.Applicable;
			}
			set
			{
				uclT2Trk_CombinedID_A00020.Applicable = value;
			}
		}
		/// <summary>
		/// Editable Property for Key Field Call ID
		/// </summary>
		public Boolean UclT2Trk_CombinedID_A00020_Editable
		{
			get
			{
				return uclT2Trk_CombinedID_A00020.Editable;
			}
			set
			{
				uclT2Trk_CombinedID_A00020.Editable = value;
			}
		}
		/// <summary>
		/// Visible Property for Key Field Call ID
		/// </summary>
		public Boolean UclT2Trk_CombinedID_A00020_Visible
		{
			get
			{
				return uclT2Trk_CombinedID_A00020.Visible;
			}
			set
			{
				uclT2Trk_CombinedID_A00020.Visible = value;
			}
		}
        /// <summary>
        /// HiddenStatic Property for Key Field Call ID
        /// </summary>
        internal Boolean UclT2Trk_CombinedID_A00020_HiddenStatic
        {
            get
            {
                return uclT2Trk_CombinedID_A00020.HiddenStatic;
            }
            set
            {
                uclT2Trk_CombinedID_A00020.HiddenStatic = value;
            }
        }
		/// <summary>
		/// Valid Property for Key Field Call ID
		/// </summary>
		public Boolean UclT2Trk_CombinedID_A00020_Valid
		{
			get
			{
				return uclT2Trk_CombinedID_A00020.Valid;
			}
			set
			{
				uclT2Trk_CombinedID_A00020.Valid = value;
			}
		}
		/// <summary>
		/// HasDiffs Property for Key Field Call ID
		/// </summary>
		public Boolean UclT2Trk_CombinedID_A00020_HasDiffs
		{
			get
			{
				return uclT2Trk_CombinedID_A00020._HasDiffs;
			}
		}

		/// <summary>
		/// Value Property for Range Field Custom System ID
		/// </summary>
		public int UclT2Trk_CustomizedSystemID_A00021Value
		{
			get
			{
				return uclT2Trk_CustomizedSystemID_A00021.Value;
			}
			set
			{
				uclT2Trk_CustomizedSystemID_A00021.Value = value;
			}
		}
		/// <summary>
		/// AcpRangeField Object for Range Field Custom System ID
		/// </summary>
		public AcpRangeField<int, int> UclT2Trk_CustomizedSystemID_A00021Object
		{
			get
			{
				return uclT2Trk_CustomizedSystemID_A00021;
			}
		}
		/// <summary>
		/// UIValue Property for Range Field Custom System ID
		/// </summary>
		public int UclT2Trk_CustomizedSystemID_A00021_UIValue
		{
			get
			{
				return uclT2Trk_CustomizedSystemID_A00021.UIValue;
			}
			set
			{
                uclT2Trk_CustomizedSystemID_A00021.UIValue = value;
			}
		}

        /// <summary>
        /// Min Property for Range Field Custom System ID
        /// </summary>
        internal int UclT2Trk_CustomizedSystemID_A00021Min
        {
            get
            {
                return uclT2Trk_CustomizedSystemID_A00021.Min;
            }
            set
            {
                uclT2Trk_CustomizedSystemID_A00021.Min = value;
            }
        }
        /// <summary>
        /// Max Property for Range Field Custom System ID
        /// </summary>
        internal int UclT2Trk_CustomizedSystemID_A00021Max
        {
            get
            {
                return uclT2Trk_CustomizedSystemID_A00021.Max;
            }
            set
            {
                uclT2Trk_CustomizedSystemID_A00021.Max = value;
            }
        }
        /// <summary>
        /// StepSize Property for Range Field Custom System ID
        /// </summary>
        internal int UclT2Trk_CustomizedSystemID_A00021Step
        {
            get
            {
                return uclT2Trk_CustomizedSystemID_A00021.StepSize;
            }
            set
            {
                uclT2Trk_CustomizedSystemID_A00021.StepSize = value;
            }
        }
		/// <summary>
		/// Applicable Property for Range Field Custom System ID
		/// </summary>
		public Boolean UclT2Trk_CustomizedSystemID_A00021_Applicable
		{
			get
			{
				return uclT2Trk_CustomizedSystemID_A00021.Applicable;
			}
			set
			{
				uclT2Trk_CustomizedSystemID_A00021.Applicable = value;
			}
		}
		/// <summary>
		/// Valid Property for Range Field Custom System ID
		/// </summary>
		public Boolean UclT2Trk_CustomizedSystemID_A00021_Valid
		{
			get
			{
				return uclT2Trk_CustomizedSystemID_A00021.Valid;
			}
			set
			{
				uclT2Trk_CustomizedSystemID_A00021.Valid = value;
			}
		}
		/// <summary>
		/// Visible Property for Range Field Custom System ID
		/// </summary>
		public Boolean UclT2Trk_CustomizedSystemID_A00021_Visible
		{
			get
			{
				return uclT2Trk_CustomizedSystemID_A00021.Visible;
			}
			set
			{
				uclT2Trk_CustomizedSystemID_A00021.Visible = value;
			}
		}
		/// <summary>
		/// Editable Property for Range Field Custom System ID
		/// </summary>
		public Boolean UclT2Trk_CustomizedSystemID_A00021_Editable
		{
			get
			{
				return uclT2Trk_CustomizedSystemID_A00021.Editable;
			}
			set
			{
				uclT2Trk_CustomizedSystemID_A00021.Editable = value;
			}
		}
        /// <summary>
        /// UILabel Property for Range Field Custom System ID
        /// </summary>
        internal String UclT2Trk_CustomizedSystemID_A00021_UILabel
        {
            get
            {
                return uclT2Trk_CustomizedSystemID_A00021.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic Property for Range Field Custom System ID
        /// </summary>
        internal Boolean UclT2Trk_CustomizedSystemID_A00021_HiddenStatic
        {
            get
            {
                return uclT2Trk_CustomizedSystemID_A00021.HiddenStatic;
            }
            set
            {
                uclT2Trk_CustomizedSystemID_A00021.HiddenStatic = value;
            }
        }
        /// <summary>
        /// HiddenDynamic Property for Range Field Custom System ID
        /// </summary>
        internal Boolean UclT2Trk_CustomizedSystemID_A00021_HiddenDynamic
        {
            get
            {
                return uclT2Trk_CustomizedSystemID_A00021.HiddenDynamic;
            }
            set
            {
                uclT2Trk_CustomizedSystemID_A00021.HiddenDynamic = value;
            }
        }
		/// <summary>
		/// HasDiffs Property for Range Field Custom System ID
		/// </summary>
		public Boolean UclT2Trk_CustomizedSystemID_A00021_HasDiffs
		{
			get
			{
				return uclT2Trk_CustomizedSystemID_A00021._HasDiffs;
			}
		}
        #endregion
        #region Serialization
        internal TrunkingT2CallListCallListSection(SerializationInfo info, StreamingContext context)
           : base(info, context)
        { }
        #endregion
        #region Other Interface Methods
        public override void Init()
        {
            // The two fixed entries map Unassigned to 0 and Customized to 65535. Real trunking
            // systems take the indexes in between, as ResolveReferenceAfterUnpack shows.
            uclT2Trk_SystemAlias_A00017 = new AcpRecRefField(this, "UclT2Trk_SystemAlias_A00017", AppResources.System_Name, new string[] { AppResources.Unassigned_ID, AppResources.Customized_Id }, new int[] { 0, 65535 }, true, false);
            uclT2Trk_SystemAlias_A00017.DifferentiatedUserView = DifferentiatedUserViewType.None;
            uclT2Trk_SystemAlias_A00017.DataTransferOrder = 1;
            uclT2Trk_SystemAlias_A00017.KeyNameField = true;
            uclT2Trk_SystemID_A00018 = new AcpPointerField<int>(0,this, "UclT2Trk_SystemID_A00018", AppResources.System_ID, AppResources.Unassigned_ID);
            uclT2Trk_SystemID_A00018.DifferentiatedUserView = DifferentiatedUserViewType.None;
            uclT2Trk_SystemID_A00018.KeyNameField = true;
            // Unit IDs range from 0 to 65534 in steps of 1, and 0 shows as the Unassigned label
            // instead of a number.
            uclT2Trk_IndividualID_A00019 = new AcpCustomRangeField(new UnassignedConverter(),this, "UclT2Trk_IndividualID_A00019", AppResources.Unit_ID, 0, 65534, 1, AppResources.Unassigned_ID);
            uclT2Trk_IndividualID_A00019.DifferentiatedUserView = DifferentiatedUserViewType.None;
            uclT2Trk_IndividualID_A00019.AddCustomValue(0, AppResources.Unassigned_ID);
            uclT2Trk_IndividualID_A00019.DataTransferOrder = 4;
            uclT2Trk_IndividualID_A00019.KeyNameField = true;
            uclT2Trk_CombinedID_A00020 = new AcpKeyField(this, "UclT2Trk_CombinedID_A00020", AppResources.Call_ID);
            uclT2Trk_CombinedID_A00020.DifferentiatedUserView = DifferentiatedUserViewType.None;
            // The custom system ID starts at 1 and ranges from 1 to 65535. Zero is left out
            // because a zero system ID is read as unassigned.
            uclT2Trk_CustomizedSystemID_A00021 = new AcpRangeField<int, int>(1, null, this, "UclT2Trk_CustomizedSystemID_A00021", AppResources.Custom_System_ID, 1, 65535, 1);
            uclT2Trk_CustomizedSystemID_A00021.DifferentiatedUserView = DifferentiatedUserViewType.None;
            uclT2Trk_CustomizedSystemID_A00021.DataTransferOrder = 2;
            uclT2Trk_CustomizedSystemID_A00021.KeyNameField = true;
            // With this set, a change to the custom system ID is evaluated against the record
            // references, so an alias that uses it is checked again.
            uclT2Trk_CustomizedSystemID_A00021.EvaluateRecRefs = true;
            FeatureSectionName = "Type II Trunking IDs";
			UIName = AppResources.Type_II_Trunking_IDs;
			DataTransferOrder = 5;
			// The section Id and transfer order are set the same way in both Init overloads, so
			// code that looks up the section by Id finds it after either path.
			Id = 10412;
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        /// <summary>
        /// During a drop operation only the fields named by the producer are built again; every
        /// other field keeps its current object. The section name, order and Id are always reset.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                if (producerFields.Contains("UclT2Trk_SystemAlias_A00017"))
                {
                    uclT2Trk_SystemAlias_A00017 = new AcpRecRefField(this, "UclT2Trk_SystemAlias_A00017", AppResources.System_Name, new string[] { AppResources.Unassigned_ID, AppResources.Customized_Id }, new int[] { 0, 65535 }, true, false);
                    uclT2Trk_SystemAlias_A00017.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    uclT2Trk_SystemAlias_A00017.DataTransferOrder = 1;
                    uclT2Trk_SystemAlias_A00017.KeyNameField = true;
                }
                if (producerFields.Contains("UclT2Trk_SystemID_A00018"))
                {
                    uclT2Trk_SystemID_A00018 = new AcpPointerField<int>(0, this, "UclT2Trk_SystemID_A00018", AppResources.System_ID, AppResources.Unassigned_ID);
                    uclT2Trk_SystemID_A00018.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    uclT2Trk_SystemID_A00018.KeyNameField = true;
                }
                if (producerFields.Contains("UclT2Trk_IndividualID_A00019"))
                {
                    // This overload gives no range, so unlike Init the unit ID here has no 0 to
                    // 65534 limits set.
                    uclT2Trk_IndividualID_A00019 = new AcpCustomRangeField(new UnassignedConverter(), this, "UclT2Trk_IndividualID_A00019", AppResources.Unit_ID, AppResources.Unassigned_ID);
                    uclT2Trk_IndividualID_A00019.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    uclT2Trk_IndividualID_A00019.AddCustomValue(0, AppResources.Unassigned_ID);
                    uclT2Trk_IndividualID_A00019.DataTransferOrder = 4;
                    uclT2Trk_IndividualID_A00019.KeyNameField = true;
                }
                if (producerFields.Contains("UclT2Trk_CombinedID_A00020"))
                {
                    uclT2Trk_CombinedID_A00020 = new AcpKeyField(this, "UclT2Trk_CombinedID_A00020", AppResources.Call_ID);
                    uclT2Trk_CombinedID_A00020.DifferentiatedUserView = DifferentiatedUserViewType.None;
                }
                if (producerFields.Contains("UclT2Trk_CustomizedSystemID_A00021"))
                {
                    // As with the unit ID, no min, max or step is given here, unlike the 1 to
                    // 65535 range set in Init.
                    uclT2Trk_CustomizedSystemID_A00021 = new AcpRangeField<int, int>(1, null, this, "UclT2Trk_CustomizedSystemID_A00021", AppResources.Custom_System_ID);
                    uclT2Trk_CustomizedSystemID_A00021.DifferentiatedUserView = DifferentiatedUserViewType.None;
                    uclT2Trk_CustomizedSystemID_A00021.DataTransferOrder = 2;
                    uclT2Trk_CustomizedSystemID_A00021.KeyNameField = true;
                    uclT2Trk_CustomizedSystemID_A00021.EvaluateRecRefs = true;
                }
            }
            FeatureSectionName = "Type II Trunking IDs";
			UIName = AppResources.Type_II_Trunking_IDs;
			DataTransferOrder = 5;
			Id = 10412;
        }

        /// <summary>
        /// Links the system alias to the trunking system recset and points the system ID at the
        /// field that supplies it, then rebuilds the key.
        /// </summary>
        public override void PopulateReferences()
        {
            // The alias can only resolve to a system once its recset is set, so this step must
            // come before the referenced node is read below.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset trunkingSystem = ParentRecset.ContainerDoc.GetFeature(2064) as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset;
                uclT2Trk_SystemAlias_A00017.SetRecset(trunkingSystem);
            }

            // When the alias refers to a trunking system, the system ID mirrors that system's
            // General section ID, so renumbering the system also changes this contact's ID.
            FeatureNode systemNode = uclT2Trk_SystemAlias_A00017.ReferencedNode;
            if (systemNode != null)
            {
                Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem currentT2System = systemNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
                uclT2Trk_SystemID_A00018.PointedField = currentT2System.General.TrkSysGeneralSystemID_A9239;//update the SystemID field
            }
            // The special alias values override whatever the referenced node set: 65535 takes the
            // ID from the custom system ID field and 0 clears the pointer, so the system ID shows
            // as unassigned.
            if (UclT2Trk_SystemAlias_A00017Value == 65535)
            {
                uclT2Trk_SystemID_A00018.PointedField = uclT2Trk_CustomizedSystemID_A00021;
            }
            else if (UclT2Trk_SystemAlias_A00017Value == 0)
            {
                uclT2Trk_SystemID_A00018.PointedField = null;
            }
            // The combined call ID is the record key and is built from these fields, so the key
            // has to be refreshed after the pointer changes; if it were not, the call ID would
            // show the old system.
            ((Recordset)ParentRecset).RefreshKeyForNode((FeatureNode)Parent);

        }

        public override void DropReferences()
        {
        }

        public override void SetConstraints()
        {
            uclT2Trk_SystemAlias_A00017.IsIndexValid = UclContactConstraints.conIsTrkType2SystemAliasValid;
            uclT2Trk_SystemID_A00018.IsValid = UclContactConstraints.conSetType2SystemID;
            // Unit IDs are checked against every record in the recset, not just this one, so a
            // check can fail because of another contact.
            uclT2Trk_IndividualID_A00019.ValidateAcrossRecset = true;
            uclT2Trk_IndividualID_A00019.IsValid = UclContactConstraints.conIsT2IndividualIdValid;
            // The call ID is built from the other fields and can never be edited directly.
            uclT2Trk_CombinedID_A00020.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            // The system ID and the custom system ID are shown one at a time: the custom field
            // only for a customized system, and the read-only system ID otherwise.
            uclT2Trk_SystemID_A00018.IsVisible = UclContactConstraints.conIsNotCustomizedT2System;
            uclT2Trk_SystemID_A00018.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            uclT2Trk_CustomizedSystemID_A00021.IsVisible = UclContactConstraints.conIsCustomizedT2System;

        }
        public override void SetupDependencies()
        {
            // The hot list feature (2214) and its first record have to exist before this runs,
            // because the lookups here do not check for null.
            SpecialFeatures.Ucl.HotList.UclTrunkingT2CallHotList hotList = FeatureManager.GetFeature(2214)[0] as SpecialFeatures.Ucl.HotList.UclTrunkingT2CallHotList;
            SpecialFeatures.Ucl.HotList.TrunkingT2CallHotListRecset hotListRecset = hotList.TrunkingT2CallHotList.EmbeddedRecset as SpecialFeatures.Ucl.HotList.TrunkingT2CallHotListRecset;
            SpecialFeatures.Ucl.HotList.TrunkingT2CallHotList hotListNode = hotListRecset[0] as SpecialFeatures.Ucl.HotList.TrunkingT2CallHotList;
            //build dependency chain
            uclT2Trk_SystemAlias_A00017.AddDependentObject(hotListNode.HotListT2.UclT2TrkHotList_CallID_A00041Object);
            uclT2Trk_CustomizedSystemID_A00021.AddDependentObject(hotListNode.HotListT2.UclT2TrkHotList_CallID_A00041Object);
            uclT2Trk_IndividualID_A00019.AddDependentObject(hotListNode.HotListT2.UclT2TrkHotList_CallID_A00041Object);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Called after a data package is unpacked, when only the system ID has been restored; it
        /// works out which alias entry (unassigned, a trunking system, or customized) gives that
        /// ID.
        /// </summary>
        public void ResolveReferenceAfterUnpack()
        {
            // The pointer field only ever points at an int field (the trunking system's ID field
            // or the custom system ID field), so this cast holds; a null target means the contact
            // is unassigned.
            AcpField<int> systemIdField = (AcpField<int>)this.uclT2Trk_SystemID_A00018.PointedField;

            // A null target or a zero system ID means no system is linked, so the alias goes back
            // to the Unassigned entry (0) and the custom system ID goes back to its default
            // instead of keeping stale data from the package.
            if (systemIdField == null || (int)systemIdField == 0)
            {
                uclT2Trk_SystemAlias_A00017.DefaultValue = 0;
                UclT2Trk_CustomizedSystemID_A00021Value = uclT2Trk_CustomizedSystemID_A00021.DefaultValue;
                return;
            }

            // Until a matching trunking system is found, the alias defaults to the Customized
            // entry (65535), so an ID with no matching system is kept as a custom system ID rather
            // than dropped.
            uclT2Trk_SystemAlias_A00017.DefaultValue = 65535;

            Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset trunkingSystemRecset = FeatureManager.GetFeature(2064) as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset;

            for (int index = 0; index < trunkingSystemRecset.Count; index++)
            {
                IAcpFeatureNode trunkingSystem = trunkingSystemRecset[index];
                // Section 10157 is the General section of a trunking system, which holds both the
                // system type and the system ID.
                Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.General generalSection =(Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.General) trunkingSystem[10157];

                // Only Type II systems (system type 2) can match; a system of another type that
                // has the same ID is skipped.
                if (generalSection.TrkSysGeneralSystemType_A9252Value == 2
                    && generalSection.TrkSysGeneralSystemID_A9239Value == systemIdField.Value)
                {
                    // The alias value is the one-based position of the system in its recset, so
                    // the first system gives 1 and the third gives 3; 0 and 65535 stay reserved
                    // for Unassigned and Customized. The first match wins if two systems share an
                    // ID.
                    uclT2Trk_SystemAlias_A00017.DefaultValue = ((trunkingSystem.Parent.IndexOf(trunkingSystem) + 1));
                    break;
                }
            }
        }
        #endregion
        /// <summary>
        /// Maps the unit ID between its int value and its text form for WPF binding.
        /// </summary>
        internal class UnassignedConverter : System.Windows.Data.IValueConverter
        {
            #region IValueConverter Members

            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                try
                {
                    int val = (int)value;
                    return val.ToString();
                }
                catch { return string.Empty;}
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                int val;
                // Parsing uses the invariant culture, so digits are read the same way whatever the
                // user's locale is.
                if (Int32.TryParse((string)value, NumberStyles.Integer, CultureInfo.InvariantCulture, out val))
                {
                    // Text outside 0 to 65534, or text that does not parse, becomes 0 (Unassigned)
                    // and is not rejected. For example, "70000" and "abc" both give 0.
                    if (val <= 65534 && val >= 0)
                        return val;
                    else
                        return 0;
                }
                else
                    return 0;
            }
            #endregion
        }
    }
}
