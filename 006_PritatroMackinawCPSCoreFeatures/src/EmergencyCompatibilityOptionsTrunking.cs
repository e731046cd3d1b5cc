/*
 * Defines a settings section for trunking emergency profiles and the node that groups it with
 * three other sections. The section holds one list field and one boolean field. Init creates both
 * fields. SetConstraints then attaches rules to them, and SetupDependencies registers them as
 * dependents of fields elsewhere, so both calls need the fields to exist already. The node builds
 * its four sections in its constructor and returns each one by looking up its numeric id. The id
 * this section assigns itself, 10845, is the key the node uses to find it.
 */
using System.Collections.Generic;
using System.Linq;

using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using System.Resources;

namespace Pritatro.MackinawCPS.CoreFeatures
{
	namespace TrunkingEmergencyProfiles
	{
	/// <summary>
	/// Section with two fields and a pass-through property set for each field: value, UI value,
	/// state flags and diff status.
	/// </summary>
	[Serializable()] public class EmergencyCompatibilityOptionsTrunking : FeatureSection 
	{
		/// <summary>
		/// List field whose Value is an int index into EmergencyExitControl_43341LovStrs.
		/// </summary>
		private AcpListField emergencyExitControl_43341;
		/// <summary>
		/// Boolean field created with a default of false.
		/// </summary>
		private AcpField<bool> emergencyHotMicRestart_43342;

		/// <summary>
		/// Builds the fields straight away, so the accessors and SetConstraints can use them as
		/// soon as construction returns.
		/// </summary>
		public EmergencyCompatibilityOptionsTrunking(FeatureNode parent) : base(parent)
		{
			 Init();	
		}

		/// <summary>
		/// Deserialization path. Unlike the public constructor, it does not call Init, so no fields
		/// are rebuilt here.
		/// </summary>
		protected EmergencyCompatibilityOptionsTrunking(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override void Init()
		{
		// Transfer order is 1 for the list field and 2 for the bool field. The section itself
		// takes 3.
		emergencyExitControl_43341 = new AcpListField(SeldeTro.ListTypes.BinaryListType, this, "EmergencyExitControl_43341", CommonResources.AcgResources.ID_EMERGENCYEXITCONTROL, LOVs.EmergencyExitControl_43341LovStrs);
		emergencyExitControl_43341.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BV;
		emergencyExitControl_43341.DataTransferOrder = 1;
		emergencyHotMicRestart_43342 = new AcpField<bool>(false, this, "EmergencyHotMicRestart_43342", CommonResources.AcgResources.ID_EMERGENCYHOTMICRESTART);
		emergencyHotMicRestart_43342.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BV;
		emergencyHotMicRestart_43342.DataTransferOrder = 2;
		FeatureSectionName = "Emergency Compatibility Options";
		Id = 10845;
		UIName = CommonResources.AcgResources.ID_EMERGENCYCOMPATIBILITYOPTIONS;
		DataTransferOrder = 3;
		}

		/// <summary>
		/// Recreates only the fields named in producerFields, and only when DropOperation is set.
		/// For example, with ["EmergencyHotMicRestart_43342"] the bool field is rebuilt to false
		/// and the list field keeps its current object. The section name, Id, UIName and order are
		/// set in every case, including a null list.
		/// </summary>
		public override void Init(System.Collections.Generic.List<string> producerFields)
		{
			if (SeldeTro.AppInfoManager.DropOperation && producerFields != null)
			{
			// These string keys must equal the names passed to the field constructors, or the
			// field is skipped.
			if (producerFields.Contains("EmergencyExitControl_43341"))
			{
		emergencyExitControl_43341 = new AcpListField(SeldeTro.ListTypes.BinaryListType, this, "EmergencyExitControl_43341", CommonResources.AcgResources.ID_EMERGENCYEXITCONTROL, LOVs.EmergencyExitControl_43341LovStrs);
		emergencyExitControl_43341.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BV;
		emergencyExitControl_43341.DataTransferOrder = 1;
			}
			if (producerFields.Contains("EmergencyHotMicRestart_43342"))
			{
		emergencyHotMicRestart_43342 = new AcpField<bool>(false, this, "EmergencyHotMicRestart_43342", CommonResources.AcgResources.ID_EMERGENCYHOTMICRESTART);
		emergencyHotMicRestart_43342.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.BV;
		emergencyHotMicRestart_43342.DataTransferOrder = 2;
			}
			}
		FeatureSectionName = "Emergency Compatibility Options";
		Id = 10845;
		UIName = CommonResources.AcgResources.ID_EMERGENCYCOMPATIBILITYOPTIONS;
		DataTransferOrder = 3;
		}
			public override void PopulateReferences()
			{
			}


		public override void DropReferences()
		{
		}

		/// <summary>
		/// Must run after Init, because both assignments dereference the fields.
		/// </summary>
		public override void SetConstraints()
		{
        	// The list field gets a per-item index check, and the bool field gets an applicability
        	// rule.
        	this.emergencyExitControl_43341.IsIndexValid = new ListItemStateConstraint(TrunkingEmergencyProfilesConstraints.ConValidateTrunSysConsoleEmergExitContr);
        	this.emergencyHotMicRestart_43342.IsApplicable = new StateConstraint(TrunkingEmergencyProfilesConstraints.ConTrunkEmerHotMicRestartIsApplicable);
		}
		public override void SetupDependencies()
		{
		// Parent must be a TrunkingEmergencyProfiles whose General section exists. The cast
		// otherwise yields null and the lines below fail.
		TrunkingEmergencyProfiles RefThisTrunkingEmergencyProfiles = this.Parent as TrunkingEmergencyProfiles;
            // The exit-control field depends on a dual-radio setting in the RadioWide feature.
            // Hot-mic restart depends on two fields in the sibling General section.
            this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.emergencyExitControl_43341);
            RefThisTrunkingEmergencyProfiles.General.TrkEmerProfGeneralEmergencyOperation_A7926.AddDependentObject(this.emergencyHotMicRestart_43342);
            RefThisTrunkingEmergencyProfiles.General.TrkEmerProEmergencyAutoTransmitMode_A22567.AddDependentObject(this.emergencyHotMicRestart_43342);
		}
		/// <summary>
		/// Diff flag of the whole section. The per-field flags are exposed further down.
		/// </summary>
		public bool HasDiffs { get {return base._HasDiffs; } }
		public int EmergencyExitControl_43341Value
		{
			 get { return emergencyExitControl_43341.Value; }
			 set { emergencyExitControl_43341.Value = value; }
		}

		public string EmergencyExitControl_43341_UIValue 
		{
			 get { return emergencyExitControl_43341.UIValue; }
			 set { emergencyExitControl_43341.UIValue = value; }
		}
		public AcpListField EmergencyExitControl_43341
		{
			 get { return emergencyExitControl_43341; }
		}

		public bool EmergencyExitControl_43341_Applicable
		{
			 get { return emergencyExitControl_43341.Applicable; }
			 set { emergencyExitControl_43341.Applicable = value; }
		}
		public bool EmergencyExitControl_43341_Valid
		{
			 get { return emergencyExitControl_43341.Valid; }
			 set { emergencyExitControl_43341.Valid = value; }
		}
		public bool EmergencyExitControl_43341_Visible
		{
			 get { return emergencyExitControl_43341.Visible; }
			 set { emergencyExitControl_43341.Visible = value; }
		}

		public bool EmergencyExitControl_43341_Editable
		{
			 get { return emergencyExitControl_43341.Editable; }
			 set { emergencyExitControl_43341.Editable = value; }
		}
		internal string EmergencyExitControl_43341_UILabel { get { return emergencyExitControl_43341.UIName; } }

		internal bool EmergencyExitControl_43341_HiddenStatic { get { return emergencyExitControl_43341.HiddenStatic; } 
														 			 set { emergencyExitControl_43341.HiddenStatic = value; } }
		internal bool EmergencyExitControl_43341_HiddenDynamic { get { return emergencyExitControl_43341.HiddenDynamic; } 
														 			 set { emergencyExitControl_43341.HiddenDynamic = value; } }

		public bool EmergencyExitControl_43341_HasDiffs { get {return emergencyExitControl_43341._HasDiffs; } }
		public bool EmergencyHotMicRestart_43342Value
		{
			 get { return emergencyHotMicRestart_43342.Value; }
			 set { emergencyHotMicRestart_43342.Value = value; }
		}
		public AcpField<bool> EmergencyHotMicRestart_43342
		{
			 get { return emergencyHotMicRestart_43342; }
		}
		/// <summary>
		/// A bool has no separate UI text, so this reads and writes the same Value as
		/// EmergencyHotMicRestart_43342Value.
		/// </summary>
		public bool EmergencyHotMicRestart_43342_UIValue 
		{
			 get { return emergencyHotMicRestart_43342.Value; }
			 set { emergencyHotMicRestart_43342.Value = value; }
		}

		public bool EmergencyHotMicRestart_43342_Applicable
		{
			 get { return emergencyHotMicRestart_43342.Applicable; }
			 set { emergencyHotMicRestart_43342.Applicable = value; }
		}
		public bool EmergencyHotMicRestart_43342_Valid
		{
			 get { return emergencyHotMicRestart_43342.Valid; }
			 set { emergencyHotMicRestart_43342.Valid = value; }
		}
		public bool EmergencyHotMicRestart_43342_Visible
		{
			 get { return emergencyHotMicRestart_43342.Visible; }
			 set { emergencyHotMicRestart_43342.Visible = value; }
		}

		public bool EmergencyHotMicRestart_43342_Editable
		{
			 get { return emergencyHotMicRestart_43342.Editable; }
			 set { emergencyHotMicRestart_43342.Editable = value; }
		}
		internal string EmergencyHotMicRestart_43342_UILabel { get { return emergencyHotMicRestart_43342.UIName; } }

		internal bool EmergencyHotMicRestart_43342_HiddenStatic { get { return emergencyHotMicRestart_43342.HiddenStatic; } 
														 			 set { emergencyHotMicRestart_43342.HiddenStatic = value; } }
		internal bool EmergencyHotMicRestart_43342_HiddenDynamic { get { return emergencyHotMicRestart_43342.HiddenDynamic; } 
														 			 set { emergencyHotMicRestart_43342.HiddenDynamic = value; } }

		public bool EmergencyHotMicRestart_43342_HasDiffs { get {return emergencyHotMicRestart_43342._HasDiffs; } }

			/// <summary>
			/// Looked up afresh on every access as the first entry for feature 2045. The cast gives
			/// null if that entry is a different type.
			/// </summary>
			public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
			{
			 get { return SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;  }
			}

		/// <summary>
		/// Returns null when there is no parent recordset or no container document. Otherwise it
		/// defers to the document's own lookup.
		/// </summary>
		private SeldeTro.IAcpRecordset GetFeature(int id)
		{
			SeldeTro.IAcpRecordset reference = null;
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null) {
				reference = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return reference;
		}

	}
}}
namespace Pritatro.MackinawCPS.CoreFeatures
{
	namespace TrunkingEmergencyProfiles
	{
	/// <summary>
	/// Node that owns the General, tone-list, compatibility-options and Labtool sections.
	/// </summary>
	[Serializable()] public class TrunkingEmergencyProfiles : FeatureNode 
	{

		public TrunkingEmergencyProfiles(Recordset parent) : base(parent)
		{
			this.FeatureName = "Trunking Emergency Profiles";
			this.UIName = CommonResources.AcgResources.ID_TRUNKINGEMERGENCYPROFILES;
			this.UIPagePath = "AllFeatures;Component\\Emergency Configuration\\Trunking Emergency Profiles\\TrunkingEmergencyProfiles.xaml";
			// Saves the current codeplug status and marks sections as uninitialized while the four
			// sections are built. The saved status is restored afterwards.
			global::Common.CodeplugStatus reference = global::Common.CodeplugStatusManager.Status;
			global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.UnInitializedSections;
			AddFeatureSection(new General( this ));
			AddFeatureSection(new TrunkingEmergencyToneList( this ));
			AddFeatureSection(new EmergencyCompatibilityOptionsTrunking( this ));
			AddFeatureSection(new Labtool( this ));
			global::Common.CodeplugStatusManager.Status = reference;
		}
		/// <summary>
		/// Sets only the names and page path. Sections are not added here as they are in the public
		/// constructor.
		/// </summary>
		protected TrunkingEmergencyProfiles(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.FeatureName = "Trunking Emergency Profiles";
			this.UIName = CommonResources.AcgResources.ID_TRUNKINGEMERGENCYPROFILES;
			this.UIPagePath = "AllFeatures;Component\\Emergency Configuration\\Trunking Emergency Profiles\\TrunkingEmergencyProfiles.xaml";
		}

			/// <summary>
			/// Each accessor indexes the base collection by section id and casts. A wrong type
			/// behind the id throws InvalidCastException.
			/// </summary>
			public General General
			{
			 get { return (General)base[10186];  }
			}

			public TrunkingEmergencyToneList TrunkingEmergencyToneList
			{
			 get { return (TrunkingEmergencyToneList)base[10775];  }
			}

			public EmergencyCompatibilityOptionsTrunking EmergencyCompatibilityOptionsTrunking
			{
			 // 10845 matches the Id that EmergencyCompatibilityOptionsTrunking.Init assigns.
			 get { return (EmergencyCompatibilityOptionsTrunking)base[10845];  }
			}

			public Labtool Labtool
			{
			 get { return (Labtool)base[10187];  }
			}


		/// <summary>
		/// In TemplateGeneration mode, reads feature 2076 from the default document. Otherwise it
		/// reads it from FeatureManager. In both cases the first entry is returned.
		/// </summary>
		public static SeldeTro.IAcpFeatureNode GetTrunkingEmergencyProfiles()
		{
			SeldeTro.IAcpFeatureNode reference = null;
			if ((AppInfoManager.AppMode == ApplicationMode.TemplateGeneration)) {
				reference = AppInfoManager.DefaultDocument.GetFeature(2076)[0];
			}
			else {
				reference = FeatureManager.GetFeature(2076)[0];
			}
			return reference;
		}
	}
}}
