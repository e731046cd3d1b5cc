/*
 * Holds the impact-detection settings of an emergency-wide feature as seven field objects: four
 * range fields, two list fields and one boolean field. The public constructor runs Init, which
 * builds every field with its initial value, view level and transfer order. Init(List<string>)
 * rebuilds only the fields named in a drop operation. SetConstraints then attaches rules from
 * EmergencyWideConstraints, and SetupDependencies makes the configurability-level field the source
 * of the others. Both of those dereference every field, so they must run after the fields exist.
 * Every remaining property passes a field's value or state straight through to that field object.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures.EmergencyWide;
namespace Pritatro.MackinawCPS.CoreFeatures.EmergencyWide
{
	/// <summary>
	/// Serializable section with one backing field per setting. Each wrapper property below reads
	/// or writes the field object directly, so the section keeps no separate copy of any value.
	/// </summary>
	[Serializable()]
	public class EmergencyWideImpactDetection : FeatureSection
	{
		/// <summary>
		/// Pre-alert timer range field with initial value 0 and transfer order 17. It follows the
		/// post-alert timer (16) in transfer order even though it is declared first.
		/// </summary>
		private AcpSimpleRangeField emerWideImpactDetectionPreAlertTimer_A43381;
		/// <summary>
		/// Post-alert timer range field with initial value 0 and transfer order 16, the lowest of
		/// the seven fields.
		/// </summary>
		private AcpSimpleRangeField emerWideImpactDetectionPostAlertTimer_A43382;
		/// <summary>
		/// Pre-alert tone list field whose choices come from
		/// LOVs.EmerWideImpactDetectionPreAlertTone_A43383LovStrs; transfer order 18.
		/// </summary>
		private AcpListField emerWideImpactDetectionPreAlertTone_A43383;
		/// <summary>
		/// Configurability-level list field. SetupDependencies registers six fields as its
		/// dependents, and SetConstraints gives it a value setter instead of an applicability rule.
		/// </summary>
		private AcpListField emerWideImpactDetectionConfigLevel_A43384;
		/// <summary>
		/// Boolean tone-trigger field with initial value false and transfer order 20. Because it is
		/// neither a range nor a list field, its UIValue wrapper below is a bool.
		/// </summary>
		private AcpField<bool> emerWideImpDectToneTrigger_A43386;
		/// <summary>
		/// Event-duration range field with initial value 40. Unlike the timers, it is set to the
		/// AdvancedDiagnostics view only.
		/// </summary>
		private AcpSimpleRangeField emerWideImpactDetectionEventDuration_A43427;
		/// <summary>
		/// Event-force range field with initial value 50, AdvancedDiagnostics view only, and
		/// transfer order 22, the highest in the section.
		/// </summary>
		private AcpSimpleRangeField emerWideImpactDetectionEventForce_A43428;
		/// <summary>
		/// Builds every field at once by calling Init after base(parent) has run. SetConstraints
		/// and SetupDependencies are not called here and must follow separately.
		/// </summary>
		public EmergencyWideImpactDetection(FeatureNode parent) : base(parent)
		{
			// The parameterless Init creates all seven fields, so on this path the wrapper
			// properties never meet a null field.
			this.Init();
		}
		/// <summary>
		/// Serialization constructor that only forwards to the base and does not call Init. No
		/// field is rebuilt here, and any field the serialization path does not fill stays null.
		/// </summary>
		protected EmergencyWideImpactDetection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		/// Creates each field with this section as owner and a string key equal to the field's own
		/// name. It then sets the field's view level and transfer order and, for range fields,
		/// turns off hex display. Calling it again replaces every field object, so values or state
		/// held by the old objects are no longer reachable from this section.
		/// </summary>
		public override void Init()
		{
			// The two numbers after the label resource (0 and 120 here, 0 and 100 for duration and
			// force) are the arguments that the overload in Init(List<string>) leaves out.
			this.emerWideImpactDetectionPreAlertTimer_A43381 = new AcpSimpleRangeField(0, this, "EmerWideImpactDetectionPreAlertTimer_A43381", AcgResources.ID_PREALERTTIMERSEC, 0, 120, null, null, 0, 1);
			// PerformanceAndAdvancedDiagnostics is used for the two timers, the tone, the level
			// and the trigger. Duration and force get AdvancedDiagnostics only.
			this.emerWideImpactDetectionPreAlertTimer_A43381.DifferentiatedUserView = DifferentiatedUserViewType.PerformanceAndAdvancedDiagnostics;
			// Transfer orders run from 16 to 22 across the seven fields. This one is 17 while the
			// post-alert timer is 16, so declaration order is not transfer order.
			this.emerWideImpactDetectionPreAlertTimer_A43381.DataTransferOrder = 17;
			// ShowHexValue is set only on the four range fields. The list and boolean fields keep
			// whatever their types default to.
			this.emerWideImpactDetectionPreAlertTimer_A43381.ShowHexValue = false;
			this.emerWideImpactDetectionPostAlertTimer_A43382 = new AcpSimpleRangeField(0, this, "EmerWideImpactDetectionPostAlertTimer_A43382", AcgResources.ID_POSTALERTTIMERSEC, 0, 120, null, null, 0, 1);
			this.emerWideImpactDetectionPostAlertTimer_A43382.DifferentiatedUserView = DifferentiatedUserViewType.PerformanceAndAdvancedDiagnostics;
			this.emerWideImpactDetectionPostAlertTimer_A43382.DataTransferOrder = 16;
			this.emerWideImpactDetectionPostAlertTimer_A43382.ShowHexValue = false;
			// The tone list field is filled from its matching LOVs string table. Its int Value is
			// what the wrapper property further down exposes.
			this.emerWideImpactDetectionPreAlertTone_A43383 = new AcpListField(0, this, "EmerWideImpactDetectionPreAlertTone_A43383", AcgResources.ID_PREALERTTONE, LOVs.EmerWideImpactDetectionPreAlertTone_A43383LovStrs);
			this.emerWideImpactDetectionPreAlertTone_A43383.DifferentiatedUserView = DifferentiatedUserViewType.PerformanceAndAdvancedDiagnostics;
			this.emerWideImpactDetectionPreAlertTone_A43383.DataTransferOrder = 18;
			// The configurability level uses the same list-field pattern. SetupDependencies
			// registers the other six fields as its dependents.
			this.emerWideImpactDetectionConfigLevel_A43384 = new AcpListField(0, this, "EmerWideImpactDetectionConfigLevel_A43384", AcgResources.ID_CONFIGURABILITYLEVEL, LOVs.EmerWideImpactDetectionConfigLevel_A43384LovStrs);
			this.emerWideImpactDetectionConfigLevel_A43384.DifferentiatedUserView = DifferentiatedUserViewType.PerformanceAndAdvancedDiagnostics;
			this.emerWideImpactDetectionConfigLevel_A43384.DataTransferOrder = 19;
			// The boolean field takes false as its initial value and gets no range, list or hex
			// setting.
			this.emerWideImpDectToneTrigger_A43386 = new AcpField<bool>(false, this, "EmerWideImpDectToneTrigger_A43386", AcgResources.ID_EMERGENCYTONETRIGGER);
			this.emerWideImpDectToneTrigger_A43386.DifferentiatedUserView = DifferentiatedUserViewType.PerformanceAndAdvancedDiagnostics;
			this.emerWideImpDectToneTrigger_A43386.DataTransferOrder = 20;
			// Duration starts at 40 and force at 50, the only non-zero initial values in the
			// section. Both pass 0 and 100 where the timers pass 0 and 120.
			this.emerWideImpactDetectionEventDuration_A43427 = new AcpSimpleRangeField(40, this, "EmerWideImpactDetectionEventDuration_A43427", AcgResources.ID_EVENTDURATIONMSEC, 0, 100, null, null, 0, 1);
			this.emerWideImpactDetectionEventDuration_A43427.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedDiagnostics;
			this.emerWideImpactDetectionEventDuration_A43427.DataTransferOrder = 21;
			this.emerWideImpactDetectionEventDuration_A43427.ShowHexValue = false;
			this.emerWideImpactDetectionEventForce_A43428 = new AcpSimpleRangeField(50, this, "EmerWideImpactDetectionEventForce_A43428", AcgResources.ID_EVENTFORCE, 0, 100, null, null, 0, 1);
			this.emerWideImpactDetectionEventForce_A43428.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedDiagnostics;
			this.emerWideImpactDetectionEventForce_A43428.DataTransferOrder = 22;
			this.emerWideImpactDetectionEventForce_A43428.ShowHexValue = false;
			// Section identity is set after the fields. Init(List<string>) repeats these four
			// assignments, so the name, Id 10854, label and transfer order 4 are the same
			// whichever overload runs.
			this.FeatureSectionName = "Impact Detection";
			this.Id = 10854;
			this.UIName = AcgResources.ID_IMPACTDETECTION;
			this.DataTransferOrder = 4;
		}
		/// <summary>
		/// Used during a drop operation to recreate only the fields whose keys appear in
		/// producerFields. A field that is not named keeps its current object, or stays null if
		/// none was ever created. If DropOperation is false or the list is null, the whole field
		/// block is skipped, and an empty list rebuilds nothing. The section identity below is
		/// still set in every case.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// Both conditions must hold, and a null producerFields simply skips the rebuild
			// instead of throwing.
			if (AppInfoManager.DropOperation && producerFields != null)
			{
				// Matching uses List<string>.Contains, so a key must equal the field name exactly,
				// including case. A duplicate entry in the list has no extra effect.
				if (producerFields.Contains("EmerWideImpactDetectionPreAlertTimer_A43381"))
				{
					// This constructor call passes no 0 and 120 pair after the label, unlike Init.
					// The view, transfer order and hex settings match Init, so the rebuilt field
					// keeps order 17.
					this.emerWideImpactDetectionPreAlertTimer_A43381 = new AcpSimpleRangeField(0, this, "EmerWideImpactDetectionPreAlertTimer_A43381", AcgResources.ID_PREALERTTIMERSEC, null, null, 0, 1);
					this.emerWideImpactDetectionPreAlertTimer_A43381.DifferentiatedUserView = DifferentiatedUserViewType.PerformanceAndAdvancedDiagnostics;
					this.emerWideImpactDetectionPreAlertTimer_A43381.DataTransferOrder = 17;
					this.emerWideImpactDetectionPreAlertTimer_A43381.ShowHexValue = false;
				}
				if (producerFields.Contains("EmerWideImpactDetectionPostAlertTimer_A43382"))
				{
					// The post-alert timer is rebuilt with the same shortened argument list and
					// keeps transfer order 16.
					this.emerWideImpactDetectionPostAlertTimer_A43382 = new AcpSimpleRangeField(0, this, "EmerWideImpactDetectionPostAlertTimer_A43382", AcgResources.ID_POSTALERTTIMERSEC, null, null, 0, 1);
					this.emerWideImpactDetectionPostAlertTimer_A43382.DifferentiatedUserView = DifferentiatedUserViewType.PerformanceAndAdvancedDiagnostics;
					this.emerWideImpactDetectionPostAlertTimer_A43382.DataTransferOrder = 16;
					this.emerWideImpactDetectionPostAlertTimer_A43382.ShowHexValue = false;
				}
				if (producerFields.Contains("EmerWideImpactDetectionPreAlertTone_A43383"))
				{
					// List and boolean fields are rebuilt with exactly the arguments Init uses, so
					// only the range fields differ between the two overloads.
					this.emerWideImpactDetectionPreAlertTone_A43383 = new AcpListField(0, this, "EmerWideImpactDetectionPreAlertTone_A43383", AcgResources.ID_PREALERTTONE, LOVs.EmerWideImpactDetectionPreAlertTone_A43383LovStrs);
					this.emerWideImpactDetectionPreAlertTone_A43383.DifferentiatedUserView = DifferentiatedUserViewType.PerformanceAndAdvancedDiagnostics;
					this.emerWideImpactDetectionPreAlertTone_A43383.DataTransferOrder = 18;
				}
				if (producerFields.Contains("EmerWideImpactDetectionConfigLevel_A43384"))
				{
					this.emerWideImpactDetectionConfigLevel_A43384 = new AcpListField(0, this, "EmerWideImpactDetectionConfigLevel_A43384", AcgResources.ID_CONFIGURABILITYLEVEL, LOVs.EmerWideImpactDetectionConfigLevel_A43384LovStrs);
					this.emerWideImpactDetectionConfigLevel_A43384.DifferentiatedUserView = DifferentiatedUserViewType.PerformanceAndAdvancedDiagnostics;
					this.emerWideImpactDetectionConfigLevel_A43384.DataTransferOrder = 19;
				}
				if (producerFields.Contains("EmerWideImpDectToneTrigger_A43386"))
				{
					this.emerWideImpDectToneTrigger_A43386 = new AcpField<bool>(false, this, "EmerWideImpDectToneTrigger_A43386", AcgResources.ID_EMERGENCYTONETRIGGER);
					this.emerWideImpDectToneTrigger_A43386.DifferentiatedUserView = DifferentiatedUserViewType.PerformanceAndAdvancedDiagnostics;
					this.emerWideImpDectToneTrigger_A43386.DataTransferOrder = 20;
				}
				if (producerFields.Contains("EmerWideImpactDetectionEventDuration_A43427"))
				{
					// Rebuilt duration and force keep their initial values of 40 and 50 and the
					// AdvancedDiagnostics view, matching Init.
					this.emerWideImpactDetectionEventDuration_A43427 = new AcpSimpleRangeField(40, this, "EmerWideImpactDetectionEventDuration_A43427", AcgResources.ID_EVENTDURATIONMSEC, null, null, 0, 1);
					this.emerWideImpactDetectionEventDuration_A43427.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedDiagnostics;
					this.emerWideImpactDetectionEventDuration_A43427.DataTransferOrder = 21;
					this.emerWideImpactDetectionEventDuration_A43427.ShowHexValue = false;
				}
				if (producerFields.Contains("EmerWideImpactDetectionEventForce_A43428"))
				{
					this.emerWideImpactDetectionEventForce_A43428 = new AcpSimpleRangeField(50, this, "EmerWideImpactDetectionEventForce_A43428", AcgResources.ID_EVENTFORCE, null, null, 0, 1);
					this.emerWideImpactDetectionEventForce_A43428.DifferentiatedUserView = DifferentiatedUserViewType.AdvancedDiagnostics;
					this.emerWideImpactDetectionEventForce_A43428.DataTransferOrder = 22;
					this.emerWideImpactDetectionEventForce_A43428.ShowHexValue = false;
				}
			}
			// These lines run whether or not any field was rebuilt. For example, with
			// DropOperation false and a list naming all seven fields, only these four assignments
			// take effect.
			this.FeatureSectionName = "Impact Detection";
			this.Id = 10854;
			this.UIName = AcgResources.ID_IMPACTDETECTION;
			this.DataTransferOrder = 4;
		}
		/// <summary>
		/// Both reference hooks are empty because the section holds no references to other features
		/// that would need filling.
		/// </summary>
		public override void PopulateReferences()
		{
		}
		/// <summary>
		/// Left empty for the same reason. GetFeature at the end is the only lookup into the
		/// container document, and nothing here stores its result.
		/// </summary>
		public override void DropReferences()
		{
		}
		/// <summary>
		/// Attaches rule delegates from EmergencyWideConstraints to the fields. It dereferences all
		/// seven fields, so every field must exist first. For example, a section whose fields were
		/// never created and then received Init(List&lt;string&gt;) with a partial list would throw
		/// NullReferenceException here.
		/// </summary>
		public override void SetConstraints()
		{
			// Five fields share ConConfigLevelIsNotDisabled as their applicability rule: both
			// timers, the tone, duration and force.
			this.emerWideImpactDetectionPreAlertTimer_A43381.IsApplicable = EmergencyWideConstraints.ConConfigLevelIsNotDisabled;
			// Only the pre-alert timer receives an editability rule; the other fields keep their
			// default editability.
			this.emerWideImpactDetectionPreAlertTimer_A43381.IsEditable = EmergencyWideConstraints.SetEditabilityAlwaysFalse;
			this.emerWideImpactDetectionPostAlertTimer_A43382.IsApplicable = EmergencyWideConstraints.ConConfigLevelIsNotDisabled;
			this.emerWideImpactDetectionPreAlertTone_A43383.IsApplicable = EmergencyWideConstraints.ConConfigLevelIsNotDisabled;
			// The configurability level gets a ValueSetter instead of an applicability rule, so
			// this method never changes its applicability.
			this.emerWideImpactDetectionConfigLevel_A43384.ValueSetter = EmergencyWideConstraints.conSetTriggedByImpDetectValue;
			// The tone trigger uses its own applicability rule, separate from the one shared by
			// the five fields above.
			this.emerWideImpDectToneTrigger_A43386.IsApplicable = EmergencyWideConstraints.conImpDetectApplicable;
			this.emerWideImpactDetectionEventDuration_A43427.IsApplicable = EmergencyWideConstraints.ConConfigLevelIsNotDisabled;
			this.emerWideImpactDetectionEventForce_A43428.IsApplicable = EmergencyWideConstraints.ConConfigLevelIsNotDisabled;
		}
		/// <summary>
		/// Registers dependents with AddDependentObject. The configurability level gains six
		/// dependents and the tone trigger gains one. The calls follow field order, except that the
		/// tone-trigger link is added just before the reverse link.
		/// </summary>
		public override void SetupDependencies()
		{
			this.emerWideImpactDetectionConfigLevel_A43384.AddDependentObject(this.emerWideImpactDetectionPreAlertTimer_A43381);
			this.emerWideImpactDetectionConfigLevel_A43384.AddDependentObject(this.emerWideImpactDetectionPostAlertTimer_A43382);
			this.emerWideImpactDetectionConfigLevel_A43384.AddDependentObject(this.emerWideImpactDetectionPreAlertTone_A43383);
			// This line and the next link the tone trigger and the configurability level in both
			// directions, so each is registered as a dependent of the other.
			this.emerWideImpDectToneTrigger_A43386.AddDependentObject(this.emerWideImpactDetectionConfigLevel_A43384);
			this.emerWideImpactDetectionConfigLevel_A43384.AddDependentObject(this.emerWideImpDectToneTrigger_A43386);
			this.emerWideImpactDetectionConfigLevel_A43384.AddDependentObject(this.emerWideImpactDetectionEventDuration_A43427);
			this.emerWideImpactDetectionConfigLevel_A43384.AddDependentObject(this.emerWideImpactDetectionEventForce_A43428);
		}
		/// <summary>
		/// Declared with new, so it hides the base HasDiffs only when the section is used through
		/// this class's type. A call through a FeatureSection reference reaches the base member
		/// instead. It reads base._HasDiffs, the section-level flag, not any field's flag.
		/// </summary>
		public new bool HasDiffs
		{
			get
			{
				return base._HasDiffs;
			}
		}
		/// <summary>
		/// Each field's wrappers follow one pattern: Value, the field object itself, UIValue,
		/// Applicable, Valid, Visible, Editable, UILabel, HiddenStatic, HiddenDynamic and HasDiffs.
		/// Each forwards to the field with no checks, so it throws if the field is null. Range
		/// fields also get internal Min, Max and Step wrappers.
		/// </summary>
		public int EmerWideImpactDetectionPreAlertTimer_A43381Value
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTimer_A43381.Value;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTimer_A43381.Value = value;
			}
		}
		/// <summary>
		/// Returns the live field object, so callers can change any of its settings, not only those
		/// wrapped here.
		/// </summary>
		public AcpSimpleRangeField EmerWideImpactDetectionPreAlertTimer_A43381
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTimer_A43381;
			}
		}
		/// <summary>
		/// UIValue is the string form kept by the field itself. Setting it here is a plain
		/// pass-through, with no parsing in this class.
		/// </summary>
		public string EmerWideImpactDetectionPreAlertTimer_A43381_UIValue
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTimer_A43381.UIValue;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTimer_A43381.UIValue = value;
			}
		}
		/// <summary>
		/// Min, Max and Step are internal, so only this assembly can change a range field's limits
		/// at run time. None of them is written anywhere in this class.
		/// </summary>
		internal int EmerWideImpactDetectionPreAlertTimer_A43381Min
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTimer_A43381.Min;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTimer_A43381.Min = value;
			}
		}
		internal int EmerWideImpactDetectionPreAlertTimer_A43381Max
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTimer_A43381.Max;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTimer_A43381.Max = value;
			}
		}
		/// <summary>
		/// Step maps to the field's StepSize property; only this wrapper uses the shorter name.
		/// </summary>
		internal int EmerWideImpactDetectionPreAlertTimer_A43381Step
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTimer_A43381.StepSize;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTimer_A43381.StepSize = value;
			}
		}
		public bool EmerWideImpactDetectionPreAlertTimer_A43381_Applicable
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTimer_A43381.Applicable;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTimer_A43381.Applicable = value;
			}
		}
		public bool EmerWideImpactDetectionPreAlertTimer_A43381_Valid
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTimer_A43381.Valid;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTimer_A43381.Valid = value;
			}
		}
		public bool EmerWideImpactDetectionPreAlertTimer_A43381_Visible
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTimer_A43381.Visible;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTimer_A43381.Visible = value;
			}
		}
		public bool EmerWideImpactDetectionPreAlertTimer_A43381_Editable
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTimer_A43381.Editable;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTimer_A43381.Editable = value;
			}
		}
		/// <summary>
		/// UILabel is read-only and returns the field's UIName.
		/// </summary>
		internal string EmerWideImpactDetectionPreAlertTimer_A43381_UILabel
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTimer_A43381.UIName;
			}
		}
		/// <summary>
		/// HiddenStatic and HiddenDynamic are two separate flags on the field. This class never
		/// combines them; it only forwards each one.
		/// </summary>
		internal bool EmerWideImpactDetectionPreAlertTimer_A43381_HiddenStatic
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTimer_A43381.HiddenStatic;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTimer_A43381.HiddenStatic = value;
			}
		}
		internal bool EmerWideImpactDetectionPreAlertTimer_A43381_HiddenDynamic
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTimer_A43381.HiddenDynamic;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTimer_A43381.HiddenDynamic = value;
			}
		}
		/// <summary>
		/// HasDiffs is read-only per field and reads that field's own _HasDiffs directly.
		/// </summary>
		public bool EmerWideImpactDetectionPreAlertTimer_A43381_HasDiffs
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTimer_A43381._HasDiffs;
			}
		}
		/// <summary>
		/// The post-alert timer's wrappers repeat the pre-alert timer's set, including the internal
		/// Min, Max and Step.
		/// </summary>
		public int EmerWideImpactDetectionPostAlertTimer_A43382Value
		{
			get
			{
				return this.emerWideImpactDetectionPostAlertTimer_A43382.Value;
			}
			set
			{
				this.emerWideImpactDetectionPostAlertTimer_A43382.Value = value;
			}
		}
		public AcpSimpleRangeField EmerWideImpactDetectionPostAlertTimer_A43382
		{
			get
			{
				return this.emerWideImpactDetectionPostAlertTimer_A43382;
			}
		}
		public string EmerWideImpactDetectionPostAlertTimer_A43382_UIValue
		{
			get
			{
				return this.emerWideImpactDetectionPostAlertTimer_A43382.UIValue;
			}
			set
			{
				this.emerWideImpactDetectionPostAlertTimer_A43382.UIValue = value;
			}
		}
		internal int EmerWideImpactDetectionPostAlertTimer_A43382Min
		{
			get
			{
				return this.emerWideImpactDetectionPostAlertTimer_A43382.Min;
			}
			set
			{
				this.emerWideImpactDetectionPostAlertTimer_A43382.Min = value;
			}
		}
		internal int EmerWideImpactDetectionPostAlertTimer_A43382Max
		{
			get
			{
				return this.emerWideImpactDetectionPostAlertTimer_A43382.Max;
			}
			set
			{
				this.emerWideImpactDetectionPostAlertTimer_A43382.Max = value;
			}
		}
		internal int EmerWideImpactDetectionPostAlertTimer_A43382Step
		{
			get
			{
				return this.emerWideImpactDetectionPostAlertTimer_A43382.StepSize;
			}
			set
			{
				this.emerWideImpactDetectionPostAlertTimer_A43382.StepSize = value;
			}
		}
		public bool EmerWideImpactDetectionPostAlertTimer_A43382_Applicable
		{
			get
			{
				return this.emerWideImpactDetectionPostAlertTimer_A43382.Applicable;
			}
			set
			{
				this.emerWideImpactDetectionPostAlertTimer_A43382.Applicable = value;
			}
		}
		public bool EmerWideImpactDetectionPostAlertTimer_A43382_Valid
		{
			get
			{
				return this.emerWideImpactDetectionPostAlertTimer_A43382.Valid;
			}
			set
			{
				this.emerWideImpactDetectionPostAlertTimer_A43382.Valid = value;
			}
		}
		public bool EmerWideImpactDetectionPostAlertTimer_A43382_Visible
		{
			get
			{
				return this.emerWideImpactDetectionPostAlertTimer_A43382.Visible;
			}
			set
			{
				this.emerWideImpactDetectionPostAlertTimer_A43382.Visible = value;
			}
		}
		public bool EmerWideImpactDetectionPostAlertTimer_A43382_Editable
		{
			get
			{
				return this.emerWideImpactDetectionPostAlertTimer_A43382.Editable;
			}
			set
			{
				this.emerWideImpactDetectionPostAlertTimer_A43382.Editable = value;
			}
		}
		internal string EmerWideImpactDetectionPostAlertTimer_A43382_UILabel
		{
			get
			{
				return this.emerWideImpactDetectionPostAlertTimer_A43382.UIName;
			}
		}
		internal bool EmerWideImpactDetectionPostAlertTimer_A43382_HiddenStatic
		{
			get
			{
				return this.emerWideImpactDetectionPostAlertTimer_A43382.HiddenStatic;
			}
			set
			{
				this.emerWideImpactDetectionPostAlertTimer_A43382.HiddenStatic = value;
			}
		}
		internal bool EmerWideImpactDetectionPostAlertTimer_A43382_HiddenDynamic
		{
			get
			{
				return this.emerWideImpactDetectionPostAlertTimer_A43382.HiddenDynamic;
			}
			set
			{
				this.emerWideImpactDetectionPostAlertTimer_A43382.HiddenDynamic = value;
			}
		}
		public bool EmerWideImpactDetectionPostAlertTimer_A43382_HasDiffs
		{
			get
			{
				return this.emerWideImpactDetectionPostAlertTimer_A43382._HasDiffs;
			}
		}
		/// <summary>
		/// List fields have no Min, Max or Step wrappers. Their int Value holds the stored choice,
		/// and UIValue holds its string form.
		/// </summary>
		public int EmerWideImpactDetectionPreAlertTone_A43383Value
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTone_A43383.Value;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTone_A43383.Value = value;
			}
		}
		public string EmerWideImpactDetectionPreAlertTone_A43383_UIValue
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTone_A43383.UIValue;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTone_A43383.UIValue = value;
			}
		}
		public AcpListField EmerWideImpactDetectionPreAlertTone_A43383
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTone_A43383;
			}
		}
		public bool EmerWideImpactDetectionPreAlertTone_A43383_Applicable
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTone_A43383.Applicable;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTone_A43383.Applicable = value;
			}
		}
		public bool EmerWideImpactDetectionPreAlertTone_A43383_Valid
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTone_A43383.Valid;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTone_A43383.Valid = value;
			}
		}
		public bool EmerWideImpactDetectionPreAlertTone_A43383_Visible
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTone_A43383.Visible;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTone_A43383.Visible = value;
			}
		}
		public bool EmerWideImpactDetectionPreAlertTone_A43383_Editable
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTone_A43383.Editable;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTone_A43383.Editable = value;
			}
		}
		internal string EmerWideImpactDetectionPreAlertTone_A43383_UILabel
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTone_A43383.UIName;
			}
		}
		internal bool EmerWideImpactDetectionPreAlertTone_A43383_HiddenStatic
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTone_A43383.HiddenStatic;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTone_A43383.HiddenStatic = value;
			}
		}
		internal bool EmerWideImpactDetectionPreAlertTone_A43383_HiddenDynamic
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTone_A43383.HiddenDynamic;
			}
			set
			{
				this.emerWideImpactDetectionPreAlertTone_A43383.HiddenDynamic = value;
			}
		}
		public bool EmerWideImpactDetectionPreAlertTone_A43383_HasDiffs
		{
			get
			{
				return this.emerWideImpactDetectionPreAlertTone_A43383._HasDiffs;
			}
		}
		/// <summary>
		/// This is the field that SetupDependencies registers six dependents on. Writing through
		/// this setter goes straight to the field object.
		/// </summary>
		public int EmerWideImpactDetectionConfigLevel_A43384Value
		{
			get
			{
				return this.emerWideImpactDetectionConfigLevel_A43384.Value;
			}
			set
			{
				this.emerWideImpactDetectionConfigLevel_A43384.Value = value;
			}
		}
		public string EmerWideImpactDetectionConfigLevel_A43384_UIValue
		{
			get
			{
				return this.emerWideImpactDetectionConfigLevel_A43384.UIValue;
			}
			set
			{
				this.emerWideImpactDetectionConfigLevel_A43384.UIValue = value;
			}
		}
		public AcpListField EmerWideImpactDetectionConfigLevel_A43384
		{
			get
			{
				return this.emerWideImpactDetectionConfigLevel_A43384;
			}
		}
		public bool EmerWideImpactDetectionConfigLevel_A43384_Applicable
		{
			get
			{
				return this.emerWideImpactDetectionConfigLevel_A43384.Applicable;
			}
			set
			{
				this.emerWideImpactDetectionConfigLevel_A43384.Applicable = value;
			}
		}
		public bool EmerWideImpactDetectionConfigLevel_A43384_Valid
		{
			get
			{
				return this.emerWideImpactDetectionConfigLevel_A43384.Valid;
			}
			set
			{
				this.emerWideImpactDetectionConfigLevel_A43384.Valid = value;
			}
		}
		public bool EmerWideImpactDetectionConfigLevel_A43384_Visible
		{
			get
			{
				return this.emerWideImpactDetectionConfigLevel_A43384.Visible;
			}
			set
			{
				this.emerWideImpactDetectionConfigLevel_A43384.Visible = value;
			}
		}
		public bool EmerWideImpactDetectionConfigLevel_A43384_Editable
		{
			get
			{
				return this.emerWideImpactDetectionConfigLevel_A43384.Editable;
			}
			set
			{
				this.emerWideImpactDetectionConfigLevel_A43384.Editable = value;
			}
		}
		internal string EmerWideImpactDetectionConfigLevel_A43384_UILabel
		{
			get
			{
				return this.emerWideImpactDetectionConfigLevel_A43384.UIName;
			}
		}
		internal bool EmerWideImpactDetectionConfigLevel_A43384_HiddenStatic
		{
			get
			{
				return this.emerWideImpactDetectionConfigLevel_A43384.HiddenStatic;
			}
			set
			{
				this.emerWideImpactDetectionConfigLevel_A43384.HiddenStatic = value;
			}
		}
		internal bool EmerWideImpactDetectionConfigLevel_A43384_HiddenDynamic
		{
			get
			{
				return this.emerWideImpactDetectionConfigLevel_A43384.HiddenDynamic;
			}
			set
			{
				this.emerWideImpactDetectionConfigLevel_A43384.HiddenDynamic = value;
			}
		}
		public bool EmerWideImpactDetectionConfigLevel_A43384_HasDiffs
		{
			get
			{
				return this.emerWideImpactDetectionConfigLevel_A43384._HasDiffs;
			}
		}
		/// <summary>
		/// The tone trigger's Value is a bool, not an int like the other six fields.
		/// </summary>
		public bool EmerWideImpDectToneTrigger_A43386Value
		{
			get
			{
				return this.emerWideImpDectToneTrigger_A43386.Value;
			}
			set
			{
				this.emerWideImpDectToneTrigger_A43386.Value = value;
			}
		}
		public AcpField<bool> EmerWideImpDectToneTrigger_A43386
		{
			get
			{
				return this.emerWideImpDectToneTrigger_A43386;
			}
		}
		/// <summary>
		/// This UIValue is a bool and reads and writes the same .Value as the property above, so
		/// setting either one changes what both return.
		/// </summary>
		public bool EmerWideImpDectToneTrigger_A43386_UIValue
		{
			get
			{
				return this.emerWideImpDectToneTrigger_A43386.Value;
			}
			set
			{
				this.emerWideImpDectToneTrigger_A43386.Value = value;
			}
		}
		public bool EmerWideImpDectToneTrigger_A43386_Applicable
		{
			get
			{
				return this.emerWideImpDectToneTrigger_A43386.Applicable;
			}
			set
			{
				this.emerWideImpDectToneTrigger_A43386.Applicable = value;
			}
		}
		public bool EmerWideImpDectToneTrigger_A43386_Valid
		{
			get
			{
				return this.emerWideImpDectToneTrigger_A43386.Valid;
			}
			set
			{
				this.emerWideImpDectToneTrigger_A43386.Valid = value;
			}
		}
		public bool EmerWideImpDectToneTrigger_A43386_Visible
		{
			get
			{
				return this.emerWideImpDectToneTrigger_A43386.Visible;
			}
			set
			{
				this.emerWideImpDectToneTrigger_A43386.Visible = value;
			}
		}
		public bool EmerWideImpDectToneTrigger_A43386_Editable
		{
			get
			{
				return this.emerWideImpDectToneTrigger_A43386.Editable;
			}
			set
			{
				this.emerWideImpDectToneTrigger_A43386.Editable = value;
			}
		}
		internal string EmerWideImpDectToneTrigger_A43386_UILabel
		{
			get
			{
				return this.emerWideImpDectToneTrigger_A43386.UIName;
			}
		}
		internal bool EmerWideImpDectToneTrigger_A43386_HiddenStatic
		{
			get
			{
				return this.emerWideImpDectToneTrigger_A43386.HiddenStatic;
			}
			set
			{
				this.emerWideImpDectToneTrigger_A43386.HiddenStatic = value;
			}
		}
		internal bool EmerWideImpDectToneTrigger_A43386_HiddenDynamic
		{
			get
			{
				return this.emerWideImpDectToneTrigger_A43386.HiddenDynamic;
			}
			set
			{
				this.emerWideImpDectToneTrigger_A43386.HiddenDynamic = value;
			}
		}
		public bool EmerWideImpDectToneTrigger_A43386_HasDiffs
		{
			get
			{
				return this.emerWideImpDectToneTrigger_A43386._HasDiffs;
			}
		}
		/// <summary>
		/// Duration wrappers follow the range-field pattern. Value returns the initial 40 from Init
		/// until something writes it.
		/// </summary>
		public int EmerWideImpactDetectionEventDuration_A43427Value
		{
			get
			{
				return this.emerWideImpactDetectionEventDuration_A43427.Value;
			}
			set
			{
				this.emerWideImpactDetectionEventDuration_A43427.Value = value;
			}
		}
		public AcpSimpleRangeField EmerWideImpactDetectionEventDuration_A43427
		{
			get
			{
				return this.emerWideImpactDetectionEventDuration_A43427;
			}
		}
		public string EmerWideImpactDetectionEventDuration_A43427_UIValue
		{
			get
			{
				return this.emerWideImpactDetectionEventDuration_A43427.UIValue;
			}
			set
			{
				this.emerWideImpactDetectionEventDuration_A43427.UIValue = value;
			}
		}
		internal int EmerWideImpactDetectionEventDuration_A43427Min
		{
			get
			{
				return this.emerWideImpactDetectionEventDuration_A43427.Min;
			}
			set
			{
				this.emerWideImpactDetectionEventDuration_A43427.Min = value;
			}
		}
		internal int EmerWideImpactDetectionEventDuration_A43427Max
		{
			get
			{
				return this.emerWideImpactDetectionEventDuration_A43427.Max;
			}
			set
			{
				this.emerWideImpactDetectionEventDuration_A43427.Max = value;
			}
		}
		internal int EmerWideImpactDetectionEventDuration_A43427Step
		{
			get
			{
				return this.emerWideImpactDetectionEventDuration_A43427.StepSize;
			}
			set
			{
				this.emerWideImpactDetectionEventDuration_A43427.StepSize = value;
			}
		}
		public bool EmerWideImpactDetectionEventDuration_A43427_Applicable
		{
			get
			{
				return this.emerWideImpactDetectionEventDuration_A43427.Applicable;
			}
			set
			{
				this.emerWideImpactDetectionEventDuration_A43427.Applicable = value;
			}
		}
		public bool EmerWideImpactDetectionEventDuration_A43427_Valid
		{
			get
			{
				return this.emerWideImpactDetectionEventDuration_A43427.Valid;
			}
			set
			{
				this.emerWideImpactDetectionEventDuration_A43427.Valid = value;
			}
		}
		public bool EmerWideImpactDetectionEventDuration_A43427_Visible
		{
			get
			{
				return this.emerWideImpactDetectionEventDuration_A43427.Visible;
			}
			set
			{
				this.emerWideImpactDetectionEventDuration_A43427.Visible = value;
			}
		}
		public bool EmerWideImpactDetectionEventDuration_A43427_Editable
		{
			get
			{
				return this.emerWideImpactDetectionEventDuration_A43427.Editable;
			}
			set
			{
				this.emerWideImpactDetectionEventDuration_A43427.Editable = value;
			}
		}
		internal string EmerWideImpactDetectionEventDuration_A43427_UILabel
		{
			get
			{
				return this.emerWideImpactDetectionEventDuration_A43427.UIName;
			}
		}
		internal bool EmerWideImpactDetectionEventDuration_A43427_HiddenStatic
		{
			get
			{
				return this.emerWideImpactDetectionEventDuration_A43427.HiddenStatic;
			}
			set
			{
				this.emerWideImpactDetectionEventDuration_A43427.HiddenStatic = value;
			}
		}
		internal bool EmerWideImpactDetectionEventDuration_A43427_HiddenDynamic
		{
			get
			{
				return this.emerWideImpactDetectionEventDuration_A43427.HiddenDynamic;
			}
			set
			{
				this.emerWideImpactDetectionEventDuration_A43427.HiddenDynamic = value;
			}
		}
		public bool EmerWideImpactDetectionEventDuration_A43427_HasDiffs
		{
			get
			{
				return this.emerWideImpactDetectionEventDuration_A43427._HasDiffs;
			}
		}
		/// <summary>
		/// The force wrappers are the last set and follow the same range-field pattern; the initial
		/// value is 50.
		/// </summary>
		public int EmerWideImpactDetectionEventForce_A43428Value
		{
			get
			{
				return this.emerWideImpactDetectionEventForce_A43428.Value;
			}
			set
			{
				this.emerWideImpactDetectionEventForce_A43428.Value = value;
			}
		}
		public AcpSimpleRangeField EmerWideImpactDetectionEventForce_A43428
		{
			get
			{
				return this.emerWideImpactDetectionEventForce_A43428;
			}
		}
		public string EmerWideImpactDetectionEventForce_A43428_UIValue
		{
			get
			{
				return this.emerWideImpactDetectionEventForce_A43428.UIValue;
			}
			set
			{
				this.emerWideImpactDetectionEventForce_A43428.UIValue = value;
			}
		}
		internal int EmerWideImpactDetectionEventForce_A43428Min
		{
			get
			{
				return this.emerWideImpactDetectionEventForce_A43428.Min;
			}
			set
			{
				this.emerWideImpactDetectionEventForce_A43428.Min = value;
			}
		}
		internal int EmerWideImpactDetectionEventForce_A43428Max
		{
			get
			{
				return this.emerWideImpactDetectionEventForce_A43428.Max;
			}
			set
			{
				this.emerWideImpactDetectionEventForce_A43428.Max = value;
			}
		}
		internal int EmerWideImpactDetectionEventForce_A43428Step
		{
			get
			{
				return this.emerWideImpactDetectionEventForce_A43428.StepSize;
			}
			set
			{
				this.emerWideImpactDetectionEventForce_A43428.StepSize = value;
			}
		}
		public bool EmerWideImpactDetectionEventForce_A43428_Applicable
		{
			get
			{
				return this.emerWideImpactDetectionEventForce_A43428.Applicable;
			}
			set
			{
				this.emerWideImpactDetectionEventForce_A43428.Applicable = value;
			}
		}
		public bool EmerWideImpactDetectionEventForce_A43428_Valid
		{
			get
			{
				return this.emerWideImpactDetectionEventForce_A43428.Valid;
			}
			set
			{
				this.emerWideImpactDetectionEventForce_A43428.Valid = value;
			}
		}
		public bool EmerWideImpactDetectionEventForce_A43428_Visible
		{
			get
			{
				return this.emerWideImpactDetectionEventForce_A43428.Visible;
			}
			set
			{
				this.emerWideImpactDetectionEventForce_A43428.Visible = value;
			}
		}
		public bool EmerWideImpactDetectionEventForce_A43428_Editable
		{
			get
			{
				return this.emerWideImpactDetectionEventForce_A43428.Editable;
			}
			set
			{
				this.emerWideImpactDetectionEventForce_A43428.Editable = value;
			}
		}
		internal string EmerWideImpactDetectionEventForce_A43428_UILabel
		{
			get
			{
				return this.emerWideImpactDetectionEventForce_A43428.UIName;
			}
		}
		internal bool EmerWideImpactDetectionEventForce_A43428_HiddenStatic
		{
			get
			{
				return this.emerWideImpactDetectionEventForce_A43428.HiddenStatic;
			}
			set
			{
				this.emerWideImpactDetectionEventForce_A43428.HiddenStatic = value;
			}
		}
		internal bool EmerWideImpactDetectionEventForce_A43428_HiddenDynamic
		{
			get
			{
				return this.emerWideImpactDetectionEventForce_A43428.HiddenDynamic;
			}
			set
			{
				this.emerWideImpactDetectionEventForce_A43428.HiddenDynamic = value;
			}
		}
		public bool EmerWideImpactDetectionEventForce_A43428_HasDiffs
		{
			get
			{
				return this.emerWideImpactDetectionEventForce_A43428._HasDiffs;
			}
		}
		/// <summary>
		/// Looks up another feature by id through the parent recordset's container document. It
		/// returns null instead of throwing when either the parent recordset or its document is
		/// missing, so callers must check the result for null.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset result = null;
			// The two links are checked left to right, so ContainerDoc is read only when
			// ParentRecset is not null.
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				result = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			// result stays null when the guard fails, and otherwise holds the document's return
			// value unchanged.
			return result;
		}
	}
}
