/*
 * Holds six settings of one configuration section: three pick-list fields and three true/false
 * fields. It exposes each one through forwarding properties for its value, display text,
 * applicability, validity, visibility, editability, hidden flags and change state. Init builds the
 * fields and sets this section's own identity. Init(List<string>) rebuilds only the named fields
 * during a drop operation. SetConstraints attaches rules from TrunkingSystemConstraints to each
 * field. SetupDependencies registers each field as a dependent of fields in the parent trunking
 * system and in the radio information feature. Both of those methods dereference every field, so
 * Init must have run first.
 */
using ConstraintHelper;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using System.Collections.Generic;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
	/// <summary>
	/// Section object whose fields are built in Init; the deserialization constructor below does
	/// not call Init, so it does not create them.
	/// </summary>
	[Serializable]
	public class TypeIIChannelSetup : FeatureSection
	{
		/// <summary>
		/// Pick list built with default index 0, shown only in the engineering view, with data
		/// transfer order 53. SetConstraints makes it applicable through ConBandSelIs700800Mhz and
		/// visible through ConTrkSysTypeIsII.
		/// </summary>
		private AcpListField trkSysTypeIIChannelSetupChannelAssignmentType_A7652;

		/// <summary>
		/// Declared as AcpListField, but both Init overloads store an AcpSparseLOVField with
		/// default 100 and a SparseConverter built from an index table and an id table. It is the
		/// only field here with EvaluateRecRefs set and with an IsIndexValid rule.
		/// </summary>
		private AcpListField trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654;

		/// <summary>
		/// True/false field with default false, shown in the factory view, with transfer order 38.
		/// SetConstraints gives it only a visibility rule.
		/// </summary>
		private AcpField<bool> trkSysTypeIIChannelSetupLegacyTransitSystem_A8429;

		/// <summary>
		/// Pick list with default index 0, using the RadioAuthorized view class and transfer order
		/// 42. Its applicability and visibility rules are the same as those of the assignment-type
		/// field.
		/// </summary>
		private AcpListField trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571;

		/// <summary>
		/// True/false field with default false, factory view and transfer order 93. It is
		/// applicable through ConBandSelIs700800Mhz.
		/// </summary>
		private AcpField<bool> trkSysTypeIIChannelSetupSplinterChannel_A9175;

		/// <summary>
		/// True/false field with default false, RadioAuthorized view and transfer order 97. It is
		/// editable only through ConReturnTrueIfViewSetToLabtool.
		/// </summary>
		private AcpField<bool> trkSysTypeIIChannelSetupShuffledBandPlan_A9128;

		/// <summary>
		/// Reports the section-level _HasDiffs inherited from the base; each field's own change
		/// state is exposed by its separate _HasDiffs property.
		/// </summary>
		public bool HasDiffs => _HasDiffs;

		/// <summary>
		/// For pick-list fields, Value is the integer selection, while the matching _UIValue
		/// property reads and writes the field's string UIValue.
		/// </summary>
		public int TrkSysTypeIIChannelSetupChannelAssignmentType_A7652Value
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelAssignmentType_A7652.Value;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelAssignmentType_A7652.Value = value;
			}
		}

		public string TrkSysTypeIIChannelSetupChannelAssignmentType_A7652_UIValue
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelAssignmentType_A7652.UIValue;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelAssignmentType_A7652.UIValue = value;
			}
		}

		/// <summary>
		/// Hands out the field object itself, so other sections can register it in dependency lists
		/// or read it directly.
		/// </summary>
		public AcpListField TrkSysTypeIIChannelSetupChannelAssignmentType_A7652 => trkSysTypeIIChannelSetupChannelAssignmentType_A7652;

		/// <summary>
		/// The Applicable, Valid, Visible and Editable properties only forward to the field; this
		/// class adds no logic of its own around them.
		/// </summary>
		public bool TrkSysTypeIIChannelSetupChannelAssignmentType_A7652_Applicable
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelAssignmentType_A7652.Applicable;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelAssignmentType_A7652.Applicable = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupChannelAssignmentType_A7652_Valid
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelAssignmentType_A7652.Valid;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelAssignmentType_A7652.Valid = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupChannelAssignmentType_A7652_Visible
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelAssignmentType_A7652.Visible;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelAssignmentType_A7652.Visible = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupChannelAssignmentType_A7652_Editable
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelAssignmentType_A7652.Editable;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelAssignmentType_A7652.Editable = value;
			}
		}

		/// <summary>
		/// Returns the field's UIName, which is the text from the AcgResources ID passed when the
		/// field was built.
		/// </summary>
		internal string TrkSysTypeIIChannelSetupChannelAssignmentType_A7652_UILabel => trkSysTypeIIChannelSetupChannelAssignmentType_A7652.UIName;

		internal bool TrkSysTypeIIChannelSetupChannelAssignmentType_A7652_HiddenStatic
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelAssignmentType_A7652.HiddenStatic;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelAssignmentType_A7652.HiddenStatic = value;
			}
		}

		internal bool TrkSysTypeIIChannelSetupChannelAssignmentType_A7652_HiddenDynamic
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelAssignmentType_A7652.HiddenDynamic;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelAssignmentType_A7652.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Per-field change state, read from the field's _HasDiffs rather than the section's.
		/// </summary>
		public bool TrkSysTypeIIChannelSetupChannelAssignmentType_A7652_HasDiffs => trkSysTypeIIChannelSetupChannelAssignmentType_A7652._HasDiffs;

		/// <summary>
		/// Reads and writes Value on the sparse list field built in Init, which carries a
		/// SparseConverter between its index and id tables.
		/// </summary>
		public int TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654Value
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Value;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Value = value;
			}
		}

		public string TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_UIValue
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.UIValue;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.UIValue = value;
			}
		}

		public AcpListField TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654 => trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654;

		public bool TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Applicable
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Applicable;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Applicable = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Valid
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Valid;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Valid = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Visible
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Visible;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Visible = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_Editable
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Editable;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.Editable = value;
			}
		}

		internal string TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_UILabel => trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.UIName;

		internal bool TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_HiddenStatic
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.HiddenStatic;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.HiddenStatic = value;
			}
		}

		internal bool TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_HiddenDynamic
		{
			get
			{
				return trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.HiddenDynamic;
			}
			set
			{
				trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.HiddenDynamic = value;
			}
		}

		/// <summary>
		/// Change state for the bandwidth field only.
		/// </summary>
		public bool TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654_HasDiffs => trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654._HasDiffs;

		public bool TrkSysTypeIIChannelSetupLegacyTransitSystem_A8429Value
		{
			get
			{
				return trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.Value;
			}
			set
			{
				trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.Value = value;
			}
		}

		/// <summary>
		/// Exposes the boolean field object, for instance so another section can call
		/// AddDependentObject on it.
		/// </summary>
		public AcpField<bool> TrkSysTypeIIChannelSetupLegacyTransitSystem_A8429 => trkSysTypeIIChannelSetupLegacyTransitSystem_A8429;

		/// <summary>
		/// For boolean fields, _UIValue reads and writes the same Value as the plain Value
		/// property; there is no separate text form.
		/// </summary>
		public bool TrkSysTypeIIChannelSetupLegacyTransitSystem_A8429_UIValue
		{
			get
			{
				return trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.Value;
			}
			set
			{
				trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.Value = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupLegacyTransitSystem_A8429_Applicable
		{
			get
			{
				return trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.Applicable;
			}
			set
			{
				trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.Applicable = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupLegacyTransitSystem_A8429_Valid
		{
			get
			{
				return trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.Valid;
			}
			set
			{
				trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.Valid = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupLegacyTransitSystem_A8429_Visible
		{
			get
			{
				return trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.Visible;
			}
			set
			{
				trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.Visible = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupLegacyTransitSystem_A8429_Editable
		{
			get
			{
				return trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.Editable;
			}
			set
			{
				trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.Editable = value;
			}
		}

		internal string TrkSysTypeIIChannelSetupLegacyTransitSystem_A8429_UILabel => trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.UIName;

		internal bool TrkSysTypeIIChannelSetupLegacyTransitSystem_A8429_HiddenStatic
		{
			get
			{
				return trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.HiddenStatic;
			}
			set
			{
				trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.HiddenStatic = value;
			}
		}

		internal bool TrkSysTypeIIChannelSetupLegacyTransitSystem_A8429_HiddenDynamic
		{
			get
			{
				return trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.HiddenDynamic;
			}
			set
			{
				trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.HiddenDynamic = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupLegacyTransitSystem_A8429_HasDiffs => trkSysTypeIIChannelSetupLegacyTransitSystem_A8429._HasDiffs;

		/// <summary>
		/// Integer selection of the NPSPAC bandwidth pick list. Its string counterpart is the
		/// _UIValue property below.
		/// </summary>
		public int TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571Value
		{
			get
			{
				return trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.Value;
			}
			set
			{
				trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.Value = value;
			}
		}

		public string TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571_UIValue
		{
			get
			{
				return trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.UIValue;
			}
			set
			{
				trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.UIValue = value;
			}
		}

		public AcpListField TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571 => trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571;

		public bool TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571_Applicable
		{
			get
			{
				return trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.Applicable;
			}
			set
			{
				trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.Applicable = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571_Valid
		{
			get
			{
				return trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.Valid;
			}
			set
			{
				trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.Valid = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571_Visible
		{
			get
			{
				return trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.Visible;
			}
			set
			{
				trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.Visible = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571_Editable
		{
			get
			{
				return trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.Editable;
			}
			set
			{
				trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.Editable = value;
			}
		}

		internal string TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571_UILabel => trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.UIName;

		internal bool TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571_HiddenStatic
		{
			get
			{
				return trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.HiddenStatic;
			}
			set
			{
				trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.HiddenStatic = value;
			}
		}

		internal bool TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571_HiddenDynamic
		{
			get
			{
				return trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.HiddenDynamic;
			}
			set
			{
				trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.HiddenDynamic = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571_HasDiffs => trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571._HasDiffs;

		/// <summary>
		/// Value of the splinter-channel flag. It defaults to false whenever the field is rebuilt
		/// by either Init overload.
		/// </summary>
		public bool TrkSysTypeIIChannelSetupSplinterChannel_A9175Value
		{
			get
			{
				return trkSysTypeIIChannelSetupSplinterChannel_A9175.Value;
			}
			set
			{
				trkSysTypeIIChannelSetupSplinterChannel_A9175.Value = value;
			}
		}

		public AcpField<bool> TrkSysTypeIIChannelSetupSplinterChannel_A9175 => trkSysTypeIIChannelSetupSplinterChannel_A9175;

		/// <summary>
		/// Same aliasing as the other boolean fields: this reads and writes Value.
		/// </summary>
		public bool TrkSysTypeIIChannelSetupSplinterChannel_A9175_UIValue
		{
			get
			{
				return trkSysTypeIIChannelSetupSplinterChannel_A9175.Value;
			}
			set
			{
				trkSysTypeIIChannelSetupSplinterChannel_A9175.Value = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupSplinterChannel_A9175_Applicable
		{
			get
			{
				return trkSysTypeIIChannelSetupSplinterChannel_A9175.Applicable;
			}
			set
			{
				trkSysTypeIIChannelSetupSplinterChannel_A9175.Applicable = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupSplinterChannel_A9175_Valid
		{
			get
			{
				return trkSysTypeIIChannelSetupSplinterChannel_A9175.Valid;
			}
			set
			{
				trkSysTypeIIChannelSetupSplinterChannel_A9175.Valid = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupSplinterChannel_A9175_Visible
		{
			get
			{
				return trkSysTypeIIChannelSetupSplinterChannel_A9175.Visible;
			}
			set
			{
				trkSysTypeIIChannelSetupSplinterChannel_A9175.Visible = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupSplinterChannel_A9175_Editable
		{
			get
			{
				return trkSysTypeIIChannelSetupSplinterChannel_A9175.Editable;
			}
			set
			{
				trkSysTypeIIChannelSetupSplinterChannel_A9175.Editable = value;
			}
		}

		internal string TrkSysTypeIIChannelSetupSplinterChannel_A9175_UILabel => trkSysTypeIIChannelSetupSplinterChannel_A9175.UIName;

		internal bool TrkSysTypeIIChannelSetupSplinterChannel_A9175_HiddenStatic
		{
			get
			{
				return trkSysTypeIIChannelSetupSplinterChannel_A9175.HiddenStatic;
			}
			set
			{
				trkSysTypeIIChannelSetupSplinterChannel_A9175.HiddenStatic = value;
			}
		}

		internal bool TrkSysTypeIIChannelSetupSplinterChannel_A9175_HiddenDynamic
		{
			get
			{
				return trkSysTypeIIChannelSetupSplinterChannel_A9175.HiddenDynamic;
			}
			set
			{
				trkSysTypeIIChannelSetupSplinterChannel_A9175.HiddenDynamic = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupSplinterChannel_A9175_HasDiffs => trkSysTypeIIChannelSetupSplinterChannel_A9175._HasDiffs;

		/// <summary>
		/// Value of the shuffled band plan flag. SetConstraints limits its editability to the
		/// lab-tool rule.
		/// </summary>
		public bool TrkSysTypeIIChannelSetupShuffledBandPlan_A9128Value
		{
			get
			{
				return trkSysTypeIIChannelSetupShuffledBandPlan_A9128.Value;
			}
			set
			{
				trkSysTypeIIChannelSetupShuffledBandPlan_A9128.Value = value;
			}
		}

		public AcpField<bool> TrkSysTypeIIChannelSetupShuffledBandPlan_A9128 => trkSysTypeIIChannelSetupShuffledBandPlan_A9128;

		/// <summary>
		/// Aliases Value, as the other boolean _UIValue properties do.
		/// </summary>
		public bool TrkSysTypeIIChannelSetupShuffledBandPlan_A9128_UIValue
		{
			get
			{
				return trkSysTypeIIChannelSetupShuffledBandPlan_A9128.Value;
			}
			set
			{
				trkSysTypeIIChannelSetupShuffledBandPlan_A9128.Value = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupShuffledBandPlan_A9128_Applicable
		{
			get
			{
				return trkSysTypeIIChannelSetupShuffledBandPlan_A9128.Applicable;
			}
			set
			{
				trkSysTypeIIChannelSetupShuffledBandPlan_A9128.Applicable = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupShuffledBandPlan_A9128_Valid
		{
			get
			{
				return trkSysTypeIIChannelSetupShuffledBandPlan_A9128.Valid;
			}
			set
			{
				trkSysTypeIIChannelSetupShuffledBandPlan_A9128.Valid = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupShuffledBandPlan_A9128_Visible
		{
			get
			{
				return trkSysTypeIIChannelSetupShuffledBandPlan_A9128.Visible;
			}
			set
			{
				trkSysTypeIIChannelSetupShuffledBandPlan_A9128.Visible = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupShuffledBandPlan_A9128_Editable
		{
			get
			{
				return trkSysTypeIIChannelSetupShuffledBandPlan_A9128.Editable;
			}
			set
			{
				trkSysTypeIIChannelSetupShuffledBandPlan_A9128.Editable = value;
			}
		}

		internal string TrkSysTypeIIChannelSetupShuffledBandPlan_A9128_UILabel => trkSysTypeIIChannelSetupShuffledBandPlan_A9128.UIName;

		internal bool TrkSysTypeIIChannelSetupShuffledBandPlan_A9128_HiddenStatic
		{
			get
			{
				return trkSysTypeIIChannelSetupShuffledBandPlan_A9128.HiddenStatic;
			}
			set
			{
				trkSysTypeIIChannelSetupShuffledBandPlan_A9128.HiddenStatic = value;
			}
		}

		internal bool TrkSysTypeIIChannelSetupShuffledBandPlan_A9128_HiddenDynamic
		{
			get
			{
				return trkSysTypeIIChannelSetupShuffledBandPlan_A9128.HiddenDynamic;
			}
			set
			{
				trkSysTypeIIChannelSetupShuffledBandPlan_A9128.HiddenDynamic = value;
			}
		}

		public bool TrkSysTypeIIChannelSetupShuffledBandPlan_A9128_HasDiffs => trkSysTypeIIChannelSetupShuffledBandPlan_A9128._HasDiffs;

		/// <summary>
		/// Looks up feature 2049 through FeatureManager and takes its first entry, each time the
		/// property is read. The as-cast yields null if that entry is not a RadioInformation, and
		/// SetupDependencies would then fail on its first use.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation RefRadioInformation => FeatureManager.GetFeature(2049)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;

		/// <summary>
		/// Calls Init right away, so every field exists as soon as construction returns.
		/// </summary>
		public TypeIIChannelSetup(FeatureNode parent)
			: base(parent)
		{
			Init();
		}

		/// <summary>
		/// Deserialization path: only the base constructor runs, and Init is not called here.
		/// </summary>
		protected TypeIIChannelSetup(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Builds all six fields, each with a default, a user-view class and a transfer order, then
		/// sets the section metadata. Listed by transfer order, the fields are: legacy transit 38,
		/// NPSPAC bandwidth 42, assignment type 53, bandwidth 54, splinter 93, shuffled band plan
		/// 97.
		/// </summary>
		public override void Init()
		{
			trkSysTypeIIChannelSetupChannelAssignmentType_A7652 = new AcpListField(0, this, "TrkSysTypeIIChannelSetupChannelAssignmentType_A7652", AcgResources.ID_CHANNELASSIGNMENTTYPE, LOVs.TrkSysTypeIIChannelSetupChannelAssignmentType_A7652LovStrs);
			trkSysTypeIIChannelSetupChannelAssignmentType_A7652.DifferentiatedUserView = DifferentiatedUserViewType.EngineeringViewOnly;
			trkSysTypeIIChannelSetupChannelAssignmentType_A7652.DataTransferOrder = 53;

			// The first argument is 100 here, while the other list fields pass 0. The converter is
			// built from the index table and the id table of this field's list of values.
			trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654 = new AcpSparseLOVField(100, new SparseConverter(LOVs.indexTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654LovStrs, LOVs.idTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654LovStrs), this, "TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654", AcgResources.ID_CHANNELBANDWIDTHKHZ, LOVs.TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654LovStrs);
			trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.DifferentiatedUserView = DifferentiatedUserViewType.EngineeringViewOnly;
			trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.DataTransferOrder = 54;
			// Only this field sets EvaluateRecRefs. The drop path in Init(List<string>) sets it
			// again when it rebuilds the field.
			trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.EvaluateRecRefs = true;

			trkSysTypeIIChannelSetupLegacyTransitSystem_A8429 = new AcpField<bool>(false, this, "TrkSysTypeIIChannelSetupLegacyTransitSystem_A8429", AcgResources.ID_LEGACYTRANSITSYSTEM);
			trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
			trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.DataTransferOrder = 38;

			trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571 = new AcpListField(0, this, "TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571", AcgResources.ID_NPSPACCHANNELBANDWIDTHKHZ, LOVs.TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571LovStrs);
			trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.DifferentiatedUserView = DifferentiatedUserViewType.RadioAuthorized;
			trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.DataTransferOrder = 42;

			trkSysTypeIIChannelSetupSplinterChannel_A9175 = new AcpField<bool>(false, this, "TrkSysTypeIIChannelSetupSplinterChannel_A9175", AcgResources.ID_SPLINTERCHANNEL);
			trkSysTypeIIChannelSetupSplinterChannel_A9175.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
			trkSysTypeIIChannelSetupSplinterChannel_A9175.DataTransferOrder = 93;

			trkSysTypeIIChannelSetupShuffledBandPlan_A9128 = new AcpField<bool>(false, this, "TrkSysTypeIIChannelSetupShuffledBandPlan_A9128", AcgResources.ID_SHUFFLEDBANDPLAN);
			trkSysTypeIIChannelSetupShuffledBandPlan_A9128.DifferentiatedUserView = DifferentiatedUserViewType.RadioAuthorized;
			trkSysTypeIIChannelSetupShuffledBandPlan_A9128.DataTransferOrder = 97;

			// Section identity: Id 10155 and transfer order 12. Init(List<string>) assigns the
			// same four values, so keep the two methods in step.
			base.FeatureSectionName = "Type II Channel Setup";
			base.Id = 10155;
			base.UIName = AcgResources.ID_TYPEIICHANNELSETUP;
			base.DataTransferOrder = 12;
		}

		/// <summary>
		/// Rebuilds fields only when AppInfoManager.DropOperation is true and the list is non-null.
		/// A field is rebuilt only if its exact, case-sensitive name appears in the list. For
		/// example, a list holding only "TrkSysTypeIIChannelSetupSplinterChannel_A9175" replaces
		/// just that field with a new one defaulting to false, and the other five keep their
		/// current instances.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				// Each block repeats the matching construction in Init(). A change to a default,
				// view class or transfer order in one place must be made in the other as well.
				if (producerFields.Contains("TrkSysTypeIIChannelSetupChannelAssignmentType_A7652"))
				{
					trkSysTypeIIChannelSetupChannelAssignmentType_A7652 = new AcpListField(0, this, "TrkSysTypeIIChannelSetupChannelAssignmentType_A7652", AcgResources.ID_CHANNELASSIGNMENTTYPE, LOVs.TrkSysTypeIIChannelSetupChannelAssignmentType_A7652LovStrs);
					trkSysTypeIIChannelSetupChannelAssignmentType_A7652.DifferentiatedUserView = DifferentiatedUserViewType.EngineeringViewOnly;
					trkSysTypeIIChannelSetupChannelAssignmentType_A7652.DataTransferOrder = 53;
				}
				if (producerFields.Contains("TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654"))
				{
					// Rebuilds the sparse bandwidth field exactly as Init() does, including the
					// default of 100 and the SparseConverter.
					trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654 = new AcpSparseLOVField(100, new SparseConverter(LOVs.indexTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654LovStrs, LOVs.idTrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654LovStrs), this, "TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654", AcgResources.ID_CHANNELBANDWIDTHKHZ, LOVs.TrkSysTypeIIChannelSetupChannelBandwidthkHz_A7654LovStrs);
					trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.DifferentiatedUserView = DifferentiatedUserViewType.EngineeringViewOnly;
					trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.DataTransferOrder = 54;
					// Must be set again because the field is a new instance.
					trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.EvaluateRecRefs = true;
				}
				if (producerFields.Contains("TrkSysTypeIIChannelSetupLegacyTransitSystem_A8429"))
				{
					trkSysTypeIIChannelSetupLegacyTransitSystem_A8429 = new AcpField<bool>(false, this, "TrkSysTypeIIChannelSetupLegacyTransitSystem_A8429", AcgResources.ID_LEGACYTRANSITSYSTEM);
					trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
					trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.DataTransferOrder = 38;
				}
				if (producerFields.Contains("TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571"))
				{
					trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571 = new AcpListField(0, this, "TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571", AcgResources.ID_NPSPACCHANNELBANDWIDTHKHZ, LOVs.TrkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571LovStrs);
					trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.DifferentiatedUserView = DifferentiatedUserViewType.RadioAuthorized;
					trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.DataTransferOrder = 42;
				}
				if (producerFields.Contains("TrkSysTypeIIChannelSetupSplinterChannel_A9175"))
				{
					trkSysTypeIIChannelSetupSplinterChannel_A9175 = new AcpField<bool>(false, this, "TrkSysTypeIIChannelSetupSplinterChannel_A9175", AcgResources.ID_SPLINTERCHANNEL);
					trkSysTypeIIChannelSetupSplinterChannel_A9175.DifferentiatedUserView = DifferentiatedUserViewType.FactoryView;
					trkSysTypeIIChannelSetupSplinterChannel_A9175.DataTransferOrder = 93;
				}
				if (producerFields.Contains("TrkSysTypeIIChannelSetupShuffledBandPlan_A9128"))
				{
					trkSysTypeIIChannelSetupShuffledBandPlan_A9128 = new AcpField<bool>(false, this, "TrkSysTypeIIChannelSetupShuffledBandPlan_A9128", AcgResources.ID_SHUFFLEDBANDPLAN);
					trkSysTypeIIChannelSetupShuffledBandPlan_A9128.DifferentiatedUserView = DifferentiatedUserViewType.RadioAuthorized;
					trkSysTypeIIChannelSetupShuffledBandPlan_A9128.DataTransferOrder = 97;
				}
			}
			// These four assignments run whether or not any field was rebuilt, even when
			// DropOperation is false or the list is null.
			base.FeatureSectionName = "Type II Channel Setup";
			base.Id = 10155;
			base.UIName = AcgResources.ID_TYPEIICHANNELSETUP;
			base.DataTransferOrder = 12;
		}

		public override void PopulateReferences()
		{
		}

		public override void DropReferences()
		{
		}

		/// <summary>
		/// Every field gets ConTrkSysTypeIsII as its visibility rule. Assignment type, NPSPAC
		/// bandwidth and splinter channel are applicable through ConBandSelIs700800Mhz, and
		/// bandwidth through ConBandSelIsNot900MHz. Legacy transit and shuffled band plan get no
		/// applicability rule here.
		/// </summary>
		public override void SetConstraints()
		{
			trkSysTypeIIChannelSetupChannelAssignmentType_A7652.IsApplicable = TrunkingSystemConstraints.ConBandSelIs700800Mhz;
			trkSysTypeIIChannelSetupChannelAssignmentType_A7652.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsII;
			trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.IsApplicable = TrunkingSystemConstraints.ConBandSelIsNot900MHz;
			// Only the bandwidth field gets an index validity rule.
			trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.IsIndexValid = TrunkingSystemConstraints.ConChannelBandwidthValid;
			trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsII;
			trkSysTypeIIChannelSetupLegacyTransitSystem_A8429.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsII;
			trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.IsApplicable = TrunkingSystemConstraints.ConBandSelIs700800Mhz;
			trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsII;
			trkSysTypeIIChannelSetupSplinterChannel_A9175.IsApplicable = TrunkingSystemConstraints.ConBandSelIs700800Mhz;
			trkSysTypeIIChannelSetupSplinterChannel_A9175.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsII;
			trkSysTypeIIChannelSetupShuffledBandPlan_A9128.IsVisible = TrunkingSystemConstraints.ConTrkSysTypeIsII;
			// Only the shuffled band plan field gets an editability rule.
			trkSysTypeIIChannelSetupShuffledBandPlan_A9128.IsEditable = TrunkingSystemConstraints.ConReturnTrueIfViewSetToLabtool;
		}

		/// <summary>
		/// Parent must be a TrunkingSystem; otherwise the as-cast yields null and the first call
		/// throws a NullReferenceException. All six fields are registered under the system-type
		/// field. Four of them are also registered under the Type II frequency band field. The
		/// bandwidth field has seven sources in all, five of them in RadioInformation.
		/// </summary>
		public override void SetupDependencies()
		{
			TrunkingSystem trunkingSystem = base.Parent as TrunkingSystem;
			trunkingSystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysTypeIIChannelSetupChannelAssignmentType_A7652);
			trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysTypeIIChannelSetupChannelAssignmentType_A7652);
			trunkingSystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654);
			trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654);
			// Each RefRadioInformation read below repeats the feature 2049 lookup, so these five
			// lines do five lookups.
			RefRadioInformation.Labtool.RadInfoLabtoolQ507G507FCCMANDATE_A38198.AddDependentObject(trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654);
			RefRadioInformation.Labtool.RadInfoLabtoolPrimaryBands_A23987.AddDependentObject(trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654);
			RefRadioInformation.Labtool.RadInfoLabtoolSecondaryBands_A23988.AddDependentObject(trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654);
			RefRadioInformation.Labtool.RadInfoLabtoolDualBandEnable_A23986.AddDependentObject(trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654);
			RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBandUHF2_A42547.AddDependentObject(trkSysTypeIIChannelSetupChannelBandwidthkHz_A7654);
			// Legacy transit depends only on the system type.
			trunkingSystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysTypeIIChannelSetupLegacyTransitSystem_A8429);
			trunkingSystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571);
			trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysTypeIIChannelSetupNPSPACChannelBandwidthkHz_A8571);
			trunkingSystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysTypeIIChannelSetupSplinterChannel_A9175);
			trunkingSystem.General.TrkSysGeneralTypeIIFrequencyBand_A12491.AddDependentObject(trkSysTypeIIChannelSetupSplinterChannel_A9175);
			// Shuffled band plan depends only on the system type.
			trunkingSystem.General.TrkSysGeneralSystemType_A9252.AddDependentObject(trkSysTypeIIChannelSetupShuffledBandPlan_A9128);
		}

		/// <summary>
		/// Returns null when either ParentRecset or its ContainerDoc is null. Otherwise it passes
		/// the id through to ContainerDoc.GetFeature.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset result = null;
			if (base.ParentRecset != null && base.ParentRecset.ContainerDoc != null)
			{
				result = base.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return result;
		}
	}
}
