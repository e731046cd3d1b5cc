/*
 * Holds the settings of one KM button as eight field objects: conventional and trunking BCO lists,
 * conventional and trunking feature lists, a key, a name, and short and long press times. Init
 * builds every field and then sets the section identity. Init(List<string>) rebuilds only the
 * named fields, and only during a drop operation. SetConstraints attaches delegates from
 * KeypadMicAndAccessoriesConstraints, and SetupDependencies links the two feature lists to each
 * other and to settings in the RadioWide and RadioErgonomicsWide features, which are looked up by
 * fixed ids through FeatureManager. Both wiring methods dereference the fields without null
 * checks, so Init must run first; the rest of the class is pass-through properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using CommonResources;
using AcpUILib;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;

namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
	/// <summary>
	/// Serializable feature section that passes itself to every field constructor. The inherited
	/// FeatureSectionName, Id, UIName and DataTransferOrder are set at the end of each Init
	/// overload.
	/// </summary>
	[Serializable]
	public class KMButtonInnerSection : FeatureSection
	{
		/// <summary>
		/// One object per setting, all created in Init and replaced one by one in
		/// Init(List&lt;string&gt;). Every accessor below reads these fields directly, so each must
		/// be non-null before it is used. The four list fields are declared as AcpListField but
		/// built as AcpSparseLOVField, and the name is declared as AcpField&lt;string&gt; but built
		/// as AcpStringField.
		/// </summary>
		private AcpBusinessLayer.AcpListField radErgoCfgKMConventionalKMButtonBCO_A19643;
		private AcpBusinessLayer.AcpListField radErgoCfgKMConventionalKMButtonFeature_A19646;
		private AcpBusinessLayer.AcpListField radErgoCfgKMTrunkingKMButtonBCO_A19745;
		private AcpBusinessLayer.AcpListField radErgoCfgKMTrunkingKMButtonFeature_A19746;
		private AcpBusinessLayer.AcpKeyField radErgoCfgKMButtonKey_A22560;
		private AcpBusinessLayer.AcpField<string> radErgoCfgKMButtonName_A22561;
		/// <summary>
		/// Both press-time fields are built with the same argument shape and differ only in their
		/// numeric arguments. Each also gets 255 as a custom value labelled with the ID_RADIOWIDE
		/// resource.
		/// </summary>
		private AcpBusinessLayer.AcpSimpleRangeField radErgoCfgKMButtonShortPressTime;
		private AcpBusinessLayer.AcpSimpleRangeField radErgoCfgKMButtonLongPressTime;
		
		/// <summary>
		/// Calls Init straight away, so a section built this way has all fields and its identity in
		/// place before SetConstraints or SetupDependencies can run.
		/// </summary>
		public KMButtonInnerSection(FeatureNode parent)
			: base(parent)
		{
			Init();
		}
		
		/// <summary>
		/// Deserialization path. It defers entirely to the base and does not call Init, so no field
		/// objects or section identity are rebuilt here. Whatever state is needed after load comes
		/// from what the base restores, or from a later Init call.
		/// </summary>
		protected KMButtonInnerSection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		public override void Init()
		{
			// Each list field gets a SparseConverter built from a pair of LOVs tables (an index
			// table and an id table) plus the display strings. The two BCO lists take 144 as their
			// first argument and the two feature lists take 38; keep these matched to their LOVs
			// tables when editing.
			this.radErgoCfgKMConventionalKMButtonBCO_A19643 = new AcpSparseLOVField(144, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMConventionalKMButtonBCO_A19643LovStrs, LOVs.idRadErgoCfgKMConventionalKMButtonBCO_A19643LovStrs), this, "RadErgoCfgKMConventionalKMButtonBCO_A19643", CommonResources.AcgResources.ID_CONVENTIONALBCO, LOVs.RadErgoCfgKMConventionalKMButtonBCO_A19643LovStrs);
			// Every field except the two feature lists gets a DataTransferOrder of -1. The
			// conventional feature list gets 3, the trunking feature list gets 5, and the section
			// itself gets 1 at the end.
			this.radErgoCfgKMConventionalKMButtonBCO_A19643.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
			this.radErgoCfgKMConventionalKMButtonBCO_A19643.DataTransferOrder = -1;
			// The feature lists pass an extra true argument that the BCO lists do not, which
			// selects a different AcpSparseLOVField constructor. They also use the Always view
			// where the BCO lists use Admin.
			this.radErgoCfgKMConventionalKMButtonFeature_A19646 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMConventionalKMButtonFeature_A19646LovStrs, LOVs.idRadErgoCfgKMConventionalKMButtonFeature_A19646LovStrs), this, "RadErgoCfgKMConventionalKMButtonFeature_A19646", CommonResources.AcgResources.ID_CONVENTIONALFEATURE, true, LOVs.RadErgoCfgKMConventionalKMButtonFeature_A19646LovStrs);
			this.radErgoCfgKMConventionalKMButtonFeature_A19646.DifferentiatedUserView = DifferentiatedUserViewType.Always;
			this.radErgoCfgKMConventionalKMButtonFeature_A19646.DataTransferOrder = 3;
			// Trunking BCO is built exactly like the conventional BCO, apart from its own LOVs
			// tables, serialized name and label.
			this.radErgoCfgKMTrunkingKMButtonBCO_A19745 = new AcpSparseLOVField(144, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMTrunkingKMButtonBCO_A19745LovStrs, LOVs.idRadErgoCfgKMTrunkingKMButtonBCO_A19745LovStrs), this, "RadErgoCfgKMTrunkingKMButtonBCO_A19745", CommonResources.AcgResources.ID_TRUNKINGBCO, LOVs.RadErgoCfgKMTrunkingKMButtonBCO_A19745LovStrs);
			this.radErgoCfgKMTrunkingKMButtonBCO_A19745.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
			this.radErgoCfgKMTrunkingKMButtonBCO_A19745.DataTransferOrder = -1;
			this.radErgoCfgKMTrunkingKMButtonFeature_A19746 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMTrunkingKMButtonFeature_A19746LovStrs, LOVs.idRadErgoCfgKMTrunkingKMButtonFeature_A19746LovStrs), this, "RadErgoCfgKMTrunkingKMButtonFeature_A19746", CommonResources.AcgResources.ID_TRUNKINGFEATURE, true, LOVs.RadErgoCfgKMTrunkingKMButtonFeature_A19746LovStrs);
			this.radErgoCfgKMTrunkingKMButtonFeature_A19746.DifferentiatedUserView = DifferentiatedUserViewType.Always;
			this.radErgoCfgKMTrunkingKMButtonFeature_A19746.DataTransferOrder = 5;
			// The key takes the numeric argument 20, and the name takes 100 plus the
			// ID_SIDETOPBUTTON resource as an extra first argument. The name is the only non-list
			// field with the Always view.
			this.radErgoCfgKMButtonKey_A22560 = new AcpKeyField(this, "RadErgoCfgKMButtonKey_A22560", CommonResources.AcgResources.ID_KEY, 20);
			this.radErgoCfgKMButtonKey_A22560.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
			this.radErgoCfgKMButtonKey_A22560.DataTransferOrder = -1;
			this.radErgoCfgKMButtonName_A22561 = new AcpStringField(CommonResources.AcgResources.ID_SIDETOPBUTTON, this, "RadErgoCfgKMButtonName_A22561", CommonResources.AcgResources.ID_NAME, 100);
			this.radErgoCfgKMButtonName_A22561.DifferentiatedUserView = DifferentiatedUserViewType.Always;
			this.radErgoCfgKMButtonName_A22561.DataTransferOrder = -1;
			// For the short press time, hex display is turned off and ValidateAcrossRecset is
			// turned on. These two flags are set only on the two press-time fields in this
			// section.
			this.radErgoCfgKMButtonShortPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgKMButtonShortPressTime", CommonResources.AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
			this.radErgoCfgKMButtonShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
			this.radErgoCfgKMButtonShortPressTime.DataTransferOrder = -1;
			// Registering 255 adds it as a value with the ID_RADIOWIDE label. The same call is
			// repeated for the long press time and in both rebuild blocks of Init(List<string>).
			this.radErgoCfgKMButtonShortPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
			this.radErgoCfgKMButtonShortPressTime.ShowHexValue = false;
			this.radErgoCfgKMButtonShortPressTime.ValidateAcrossRecset = true;
			// Long press time repeats the short press setup with 25 and 250 in place of 124 and
			// 50. Keep the two blocks aligned with each other and with their copies in
			// Init(List<string>).
			this.radErgoCfgKMButtonLongPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgKMButtonLongPressTime", CommonResources.AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
			this.radErgoCfgKMButtonLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
			this.radErgoCfgKMButtonLongPressTime.DataTransferOrder = -1;
			this.radErgoCfgKMButtonLongPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
			this.radErgoCfgKMButtonLongPressTime.ShowHexValue = false;
			this.radErgoCfgKMButtonLongPressTime.ValidateAcrossRecset = true;
            // Section identity is assigned after the fields. Init(List<string>) assigns the same
            // four values, so both paths leave the name "KM Button", Id 10239, the ID_KMBUTTON
            // label and transfer order 1.
            base.FeatureSectionName = "KM Button";// KMButtonInnerSection
            base.Id = 10239;
		    this.UIName = CommonResources.AcgResources.ID_KMBUTTON;
			this.DataTransferOrder = 1;
		}
		
        /// <summary>
        /// Rebuilds fields only when AppInfoManager.DropOperation is true and a list is given, and
        /// then only the fields whose serialized name is in producerFields. Fields not named keep
        /// their current objects and values; if Init never ran, those fields stay null. A null
        /// list, or no drop operation, skips straight to the identity assignments. Each rebuild
        /// block must match its counterpart in Init, or a rebuilt field would be set up differently
        /// from a fresh one.
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            if (AppInfoManager.DropOperation && producerFields != null)
            {
                // Matching uses List.Contains with ordinal string equality, so a name must equal
                // the string passed to the field constructor exactly, case included. Each check
                // runs once, so duplicate names change nothing. For example, a list holding only
                // "RadErgoCfgKMButtonShortPressTime" replaces the short press field and leaves the
                // other seven as they were.
                if (producerFields.Contains("RadErgoCfgKMConventionalKMButtonBCO_A19643"))
                {
                    this.radErgoCfgKMConventionalKMButtonBCO_A19643 = new AcpSparseLOVField(144, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMConventionalKMButtonBCO_A19643LovStrs, LOVs.idRadErgoCfgKMConventionalKMButtonBCO_A19643LovStrs), this, "RadErgoCfgKMConventionalKMButtonBCO_A19643", CommonResources.AcgResources.ID_CONVENTIONALBCO, LOVs.RadErgoCfgKMConventionalKMButtonBCO_A19643LovStrs);
                    this.radErgoCfgKMConventionalKMButtonBCO_A19643.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.radErgoCfgKMConventionalKMButtonBCO_A19643.DataTransferOrder = -1;
                }
                // The feature list rebuilds keep their transfer orders of 3 and 5, so the relative
                // order of the two stays the same after a drop.
                if (producerFields.Contains("RadErgoCfgKMConventionalKMButtonFeature_A19646"))
                {
                    this.radErgoCfgKMConventionalKMButtonFeature_A19646 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMConventionalKMButtonFeature_A19646LovStrs, LOVs.idRadErgoCfgKMConventionalKMButtonFeature_A19646LovStrs), this, "RadErgoCfgKMConventionalKMButtonFeature_A19646", CommonResources.AcgResources.ID_CONVENTIONALFEATURE, true, LOVs.RadErgoCfgKMConventionalKMButtonFeature_A19646LovStrs);
                    this.radErgoCfgKMConventionalKMButtonFeature_A19646.DifferentiatedUserView = DifferentiatedUserViewType.Always;
                    this.radErgoCfgKMConventionalKMButtonFeature_A19646.DataTransferOrder = 3;
                }
                if (producerFields.Contains("RadErgoCfgKMTrunkingKMButtonBCO_A19745"))
                {
                    this.radErgoCfgKMTrunkingKMButtonBCO_A19745 = new AcpSparseLOVField(144, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMTrunkingKMButtonBCO_A19745LovStrs, LOVs.idRadErgoCfgKMTrunkingKMButtonBCO_A19745LovStrs), this, "RadErgoCfgKMTrunkingKMButtonBCO_A19745", CommonResources.AcgResources.ID_TRUNKINGBCO, LOVs.RadErgoCfgKMTrunkingKMButtonBCO_A19745LovStrs);
                    this.radErgoCfgKMTrunkingKMButtonBCO_A19745.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.radErgoCfgKMTrunkingKMButtonBCO_A19745.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgoCfgKMTrunkingKMButtonFeature_A19746"))
                {
                    this.radErgoCfgKMTrunkingKMButtonFeature_A19746 = new AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexRadErgoCfgKMTrunkingKMButtonFeature_A19746LovStrs, LOVs.idRadErgoCfgKMTrunkingKMButtonFeature_A19746LovStrs), this, "RadErgoCfgKMTrunkingKMButtonFeature_A19746", CommonResources.AcgResources.ID_TRUNKINGFEATURE, true, LOVs.RadErgoCfgKMTrunkingKMButtonFeature_A19746LovStrs);
                    this.radErgoCfgKMTrunkingKMButtonFeature_A19746.DifferentiatedUserView = DifferentiatedUserViewType.Always;
                    this.radErgoCfgKMTrunkingKMButtonFeature_A19746.DataTransferOrder = 5;
                }
                // The key and name rebuilds repeat their Init arguments, including 20 and 100 and
                // the ID_SIDETOPBUTTON resource for the name.
                if (producerFields.Contains("RadErgoCfgKMButtonKey_A22560"))
                {
                    this.radErgoCfgKMButtonKey_A22560 = new AcpKeyField(this, "RadErgoCfgKMButtonKey_A22560", CommonResources.AcgResources.ID_KEY, 20);
                    this.radErgoCfgKMButtonKey_A22560.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.radErgoCfgKMButtonKey_A22560.DataTransferOrder = -1;
                }
                if (producerFields.Contains("RadErgoCfgKMButtonName_A22561"))
                {
                    this.radErgoCfgKMButtonName_A22561 = new AcpStringField(CommonResources.AcgResources.ID_SIDETOPBUTTON, this, "RadErgoCfgKMButtonName_A22561", CommonResources.AcgResources.ID_NAME, 100);
                    this.radErgoCfgKMButtonName_A22561.DifferentiatedUserView = DifferentiatedUserViewType.Always;
                    this.radErgoCfgKMButtonName_A22561.DataTransferOrder = -1;
                }
                // A rebuilt press-time field is a new object, so the custom value, hex flag and
                // cross-recordset flag are set on it again here, mirroring Init.
                if (producerFields.Contains("RadErgoCfgKMButtonShortPressTime"))
                {
                    this.radErgoCfgKMButtonShortPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgKMButtonShortPressTime", CommonResources.AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
                    this.radErgoCfgKMButtonShortPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.radErgoCfgKMButtonShortPressTime.DataTransferOrder = -1;
                    this.radErgoCfgKMButtonShortPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
                    this.radErgoCfgKMButtonShortPressTime.ShowHexValue = false;
                    this.radErgoCfgKMButtonShortPressTime.ValidateAcrossRecset = true;
                }
                if (producerFields.Contains("RadErgoCfgKMButtonLongPressTime"))
                {
                    this.radErgoCfgKMButtonLongPressTime = new AcpSimpleRangeField(255, this, "RadErgoCfgKMButtonLongPressTime", CommonResources.AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
                    this.radErgoCfgKMButtonLongPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Admin;
                    this.radErgoCfgKMButtonLongPressTime.DataTransferOrder = -1;
                    this.radErgoCfgKMButtonLongPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
                    this.radErgoCfgKMButtonLongPressTime.ShowHexValue = false;
                    this.radErgoCfgKMButtonLongPressTime.ValidateAcrossRecset = true;
                }
            }

            // Runs whether or not any field was rebuilt, so even a skipped drop leaves the section
            // name, Id, UI label and transfer order set.
            base.FeatureSectionName = "KM Button";// KMButtonInnerSection
            base.Id = 10239;
            this.UIName = CommonResources.AcgResources.ID_KMBUTTON;
			this.DataTransferOrder = 1;
        }
		
		/// <summary>
		/// This section keeps no cached references to populate or drop. The RadioWide and
		/// RadioErgonomicsWide links are resolved on each access through the Ref properties.
		/// </summary>
		public override void PopulateReferences()
		{
		}
		
		public override void DropReferences()
		{
		}
		
		/// <summary>
		/// Assigns delegates from KeypadMicAndAccessoriesConstraints to the two feature lists: an
		/// IsIndexValid check and a ValueSetter for each, plus an IsEditable rule for the trunking
		/// list only. The name is made always non-editable. The assignments apply to the objects
		/// present when this runs, so a field later replaced by Init(List&lt;string&gt;) needs this
		/// method run again.
		/// </summary>
		public override void SetConstraints()
		{
			this.radErgoCfgKMConventionalKMButtonFeature_A19646.IsIndexValid = KeypadMicAndAccessoriesConstraints.ConConvFeatureIsSameAsTrk;
			this.radErgoCfgKMConventionalKMButtonFeature_A19646.ValueSetter = KeypadMicAndAccessoriesConstraints.ConSyncCnvKMBtnFeature;
			this.radErgoCfgKMTrunkingKMButtonFeature_A19746.IsIndexValid = KeypadMicAndAccessoriesConstraints.ConKMTrunkingButtonIsValid;
			this.radErgoCfgKMTrunkingKMButtonFeature_A19746.ValueSetter = KeypadMicAndAccessoriesConstraints.ConSyncTrkKMBtnFeature;
			this.radErgoCfgKMTrunkingKMButtonFeature_A19746.IsEditable = KeypadMicAndAccessoriesConstraints.ConSetEditabilityTrkFeature;
			// The name gets only this editability rule, with no validator or setter. The BCO
			// lists, key and press times get no delegates here at all.
			this.radErgoCfgKMButtonName_A22561.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
		}
		
		/// <summary>
		/// Uses AddDependentObject to make each feature list a dependent of four external settings:
		/// dual radio selection, control head style, multi control head, and channel fallback
		/// enable. The two feature lists are also made dependents of each other. RefRadioWide and
		/// RefRadioErgonomicsWide are each looked up four times here, so both features must already
		/// be available from FeatureManager when this runs.
		/// </summary>
		public override void SetupDependencies()
		{
			this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radErgoCfgKMConventionalKMButtonFeature_A19646);
			this.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(this.radErgoCfgKMConventionalKMButtonFeature_A19646);
			this.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(this.radErgoCfgKMConventionalKMButtonFeature_A19646);
			// Trunking feature gains the conventional feature as a dependent here, and the reverse
			// link is added below. This makes a two-way link, so code reacting to dependency
			// changes must not assume the graph has no cycles.
			this.radErgoCfgKMTrunkingKMButtonFeature_A19746.AddDependentObject(this.radErgoCfgKMConventionalKMButtonFeature_A19646);
			this.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(this.radErgoCfgKMTrunkingKMButtonFeature_A19746);
			this.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(this.radErgoCfgKMTrunkingKMButtonFeature_A19746);
			this.radErgoCfgKMConventionalKMButtonFeature_A19646.AddDependentObject(this.radErgoCfgKMTrunkingKMButtonFeature_A19746);
			this.RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(this.radErgoCfgKMTrunkingKMButtonFeature_A19746);
			// Channel fallback enable is the only RadioWide.Features setting wired here, and it
			// feeds both feature lists.
			this.RefRadioWide.Features.RadWideFeaturesChannelFallbackEnable.AddDependentObject(this.radErgoCfgKMTrunkingKMButtonFeature_A19746);
			this.RefRadioWide.Features.RadWideFeaturesChannelFallbackEnable.AddDependentObject(this.radErgoCfgKMConventionalKMButtonFeature_A19646);
		}
		
		/// <summary>
		/// Returns the _HasDiffs flag inherited from the base. Each field has its own _HasDiffs,
		/// exposed by the per-field HasDiffs properties, and this getter does not combine them.
		/// </summary>
		public bool HasDiffs
		{
			get { return _HasDiffs; }
		}
		
		/// <summary>
		/// From here on there is one block per field, each forwarding straight to the field object
		/// with no checks. Value is the stored integer and UIValue the display string, followed by
		/// Applicable, Valid, Visible, Editable, UILabel (the field's UIName), HiddenStatic,
		/// HiddenDynamic and HasDiffs. Setters assign to the field, so whatever the field does on
		/// assignment is all that happens. The other blocks repeat this shape except where noted.
		/// </summary>
		public int RadErgoCfgKMConventionalKMButtonBCO_A19643Value
		{
			get { return this.radErgoCfgKMConventionalKMButtonBCO_A19643.Value; }
			set { this.radErgoCfgKMConventionalKMButtonBCO_A19643.Value = value; }
		}
		
		public String RadErgoCfgKMConventionalKMButtonBCO_A19643_UIValue
		{
			get { return this.radErgoCfgKMConventionalKMButtonBCO_A19643.UIValue; }
			set { this.radErgoCfgKMConventionalKMButtonBCO_A19643.UIValue = value; }
		}
		
		/// <summary>
		/// The property named after the field, with no suffix, returns the field object itself
		/// rather than its value. This lets callers reach members that are not wrapped here.
		/// </summary>
		public AcpBusinessLayer.AcpListField RadErgoCfgKMConventionalKMButtonBCO_A19643
		{
			get { return this.radErgoCfgKMConventionalKMButtonBCO_A19643; }
		}
		
		public bool RadErgoCfgKMConventionalKMButtonBCO_A19643_Applicable
		{
			get { return this.radErgoCfgKMConventionalKMButtonBCO_A19643.Applicable; }
			set { this.radErgoCfgKMConventionalKMButtonBCO_A19643.Applicable = value; }
		}
		
		public bool RadErgoCfgKMConventionalKMButtonBCO_A19643_Valid
		{
			get { return this.radErgoCfgKMConventionalKMButtonBCO_A19643.Valid; }
			set { this.radErgoCfgKMConventionalKMButtonBCO_A19643.Valid = value; }
		}
		
		public bool RadErgoCfgKMConventionalKMButtonBCO_A19643_Visible
		{
			get { return this.radErgoCfgKMConventionalKMButtonBCO_A19643.Visible; }
			set { this.radErgoCfgKMConventionalKMButtonBCO_A19643.Visible = value; }
		}
		
		public bool RadErgoCfgKMConventionalKMButtonBCO_A19643_Editable
		{
			get { return this.radErgoCfgKMConventionalKMButtonBCO_A19643.Editable; }
			set { this.radErgoCfgKMConventionalKMButtonBCO_A19643.Editable = value; }
		}
		
		/// <summary>
		/// UILabel, HiddenStatic and HiddenDynamic are internal in every block, so only this
		/// assembly can read the label or change hidden state through the section. UILabel has no
		/// setter.
		/// </summary>
		internal string RadErgoCfgKMConventionalKMButtonBCO_A19643_UILabel
		{
			get { return this.radErgoCfgKMConventionalKMButtonBCO_A19643.UIName; }
		}
		
		internal bool RadErgoCfgKMConventionalKMButtonBCO_A19643_HiddenStatic
		{
			get { return this.radErgoCfgKMConventionalKMButtonBCO_A19643.HiddenStatic; }
			set { this.radErgoCfgKMConventionalKMButtonBCO_A19643.HiddenStatic = value; }
		}
		
		internal bool RadErgoCfgKMConventionalKMButtonBCO_A19643_HiddenDynamic
		{
			get { return this.radErgoCfgKMConventionalKMButtonBCO_A19643.HiddenDynamic; }
			set { this.radErgoCfgKMConventionalKMButtonBCO_A19643.HiddenDynamic = value; }
		}
		
		/// <summary>
		/// Reads the field's own _HasDiffs, not the section flag returned by HasDiffs above.
		/// </summary>
		public bool RadErgoCfgKMConventionalKMButtonBCO_A19643_HasDiffs
		{
			get { return this.radErgoCfgKMConventionalKMButtonBCO_A19643._HasDiffs; }
		}
		
		/// <summary>
		/// Conventional feature list block. This is the field that receives the IsIndexValid,
		/// ValueSetter and two-way dependency link set up above.
		/// </summary>
		public int RadErgoCfgKMConventionalKMButtonFeature_A19646Value
		{
			get { return this.radErgoCfgKMConventionalKMButtonFeature_A19646.Value; }
			set { this.radErgoCfgKMConventionalKMButtonFeature_A19646.Value = value; }
		}
		
		public String RadErgoCfgKMConventionalKMButtonFeature_A19646_UIValue
		{
			get { return this.radErgoCfgKMConventionalKMButtonFeature_A19646.UIValue; }
			set { this.radErgoCfgKMConventionalKMButtonFeature_A19646.UIValue = value; }
		}
		
		public AcpBusinessLayer.AcpListField RadErgoCfgKMConventionalKMButtonFeature_A19646
		{
			get { return this.radErgoCfgKMConventionalKMButtonFeature_A19646; }
		}
		
		public bool RadErgoCfgKMConventionalKMButtonFeature_A19646_Applicable
		{
			get { return this.radErgoCfgKMConventionalKMButtonFeature_A19646.Applicable; }
			set { this.radErgoCfgKMConventionalKMButtonFeature_A19646.Applicable = value; }
		}
		
		public bool RadErgoCfgKMConventionalKMButtonFeature_A19646_Valid
		{
			get { return this.radErgoCfgKMConventionalKMButtonFeature_A19646.Valid; }
			set { this.radErgoCfgKMConventionalKMButtonFeature_A19646.Valid = value; }
		}
		
		public bool RadErgoCfgKMConventionalKMButtonFeature_A19646_Visible
		{
			get { return this.radErgoCfgKMConventionalKMButtonFeature_A19646.Visible; }
			set { this.radErgoCfgKMConventionalKMButtonFeature_A19646.Visible = value; }
		}
		
		public bool RadErgoCfgKMConventionalKMButtonFeature_A19646_Editable
		{
			get { return this.radErgoCfgKMConventionalKMButtonFeature_A19646.Editable; }
			set { this.radErgoCfgKMConventionalKMButtonFeature_A19646.Editable = value; }
		}
		
		internal string RadErgoCfgKMConventionalKMButtonFeature_A19646_UILabel
		{
			get { return this.radErgoCfgKMConventionalKMButtonFeature_A19646.UIName; }
		}
		
		internal bool RadErgoCfgKMConventionalKMButtonFeature_A19646_HiddenStatic
		{
			get { return this.radErgoCfgKMConventionalKMButtonFeature_A19646.HiddenStatic; }
			set { this.radErgoCfgKMConventionalKMButtonFeature_A19646.HiddenStatic = value; }
		}
		
		internal bool RadErgoCfgKMConventionalKMButtonFeature_A19646_HiddenDynamic
		{
			get { return this.radErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic; }
			set { this.radErgoCfgKMConventionalKMButtonFeature_A19646.HiddenDynamic = value; }
		}
		
		public bool RadErgoCfgKMConventionalKMButtonFeature_A19646_HasDiffs
		{
			get { return this.radErgoCfgKMConventionalKMButtonFeature_A19646._HasDiffs; }
		}
		
		/// <summary>
		/// Trunking BCO block, the same shape as the conventional BCO block. Neither BCO list
		/// receives constraints or dependencies in this section.
		/// </summary>
		public int RadErgoCfgKMTrunkingKMButtonBCO_A19745Value
		{
			get { return this.radErgoCfgKMTrunkingKMButtonBCO_A19745.Value; }
			set { this.radErgoCfgKMTrunkingKMButtonBCO_A19745.Value = value; }
		}
		
		public String RadErgoCfgKMTrunkingKMButtonBCO_A19745_UIValue
		{
			get { return this.radErgoCfgKMTrunkingKMButtonBCO_A19745.UIValue; }
			set { this.radErgoCfgKMTrunkingKMButtonBCO_A19745.UIValue = value; }
		}
		
		public AcpBusinessLayer.AcpListField RadErgoCfgKMTrunkingKMButtonBCO_A19745
		{
			get { return this.radErgoCfgKMTrunkingKMButtonBCO_A19745; }
		}
		
		public bool RadErgoCfgKMTrunkingKMButtonBCO_A19745_Applicable
		{
			get { return this.radErgoCfgKMTrunkingKMButtonBCO_A19745.Applicable; }
			set { this.radErgoCfgKMTrunkingKMButtonBCO_A19745.Applicable = value; }
		}
		
		public bool RadErgoCfgKMTrunkingKMButtonBCO_A19745_Valid
		{
			get { return this.radErgoCfgKMTrunkingKMButtonBCO_A19745.Valid; }
			set { this.radErgoCfgKMTrunkingKMButtonBCO_A19745.Valid = value; }
		}
		
		public bool RadErgoCfgKMTrunkingKMButtonBCO_A19745_Visible
		{
			get { return this.radErgoCfgKMTrunkingKMButtonBCO_A19745.Visible; }
			set { this.radErgoCfgKMTrunkingKMButtonBCO_A19745.Visible = value; }
		}
		
		public bool RadErgoCfgKMTrunkingKMButtonBCO_A19745_Editable
		{
			get { return this.radErgoCfgKMTrunkingKMButtonBCO_A19745.Editable; }
			set { this.radErgoCfgKMTrunkingKMButtonBCO_A19745.Editable = value; }
		}
		
		internal string RadErgoCfgKMTrunkingKMButtonBCO_A19745_UILabel
		{
			get { return this.radErgoCfgKMTrunkingKMButtonBCO_A19745.UIName; }
		}
		
		internal bool RadErgoCfgKMTrunkingKMButtonBCO_A19745_HiddenStatic
		{
			get { return this.radErgoCfgKMTrunkingKMButtonBCO_A19745.HiddenStatic; }
			set { this.radErgoCfgKMTrunkingKMButtonBCO_A19745.HiddenStatic = value; }
		}
		
		internal bool RadErgoCfgKMTrunkingKMButtonBCO_A19745_HiddenDynamic
		{
			get { return this.radErgoCfgKMTrunkingKMButtonBCO_A19745.HiddenDynamic; }
			set { this.radErgoCfgKMTrunkingKMButtonBCO_A19745.HiddenDynamic = value; }
		}
		
		public bool RadErgoCfgKMTrunkingKMButtonBCO_A19745_HasDiffs
		{
			get { return this.radErgoCfgKMTrunkingKMButtonBCO_A19745._HasDiffs; }
		}
		
		/// <summary>
		/// Trunking feature list block. Among all the fields here, only this one also gets an
		/// IsEditable rule from KeypadMicAndAccessoriesConstraints.
		/// </summary>
		public int RadErgoCfgKMTrunkingKMButtonFeature_A19746Value
		{
			get { return this.radErgoCfgKMTrunkingKMButtonFeature_A19746.Value; }
			set { this.radErgoCfgKMTrunkingKMButtonFeature_A19746.Value = value; }
		}
		
		public String RadErgoCfgKMTrunkingKMButtonFeature_A19746_UIValue
		{
			get { return this.radErgoCfgKMTrunkingKMButtonFeature_A19746.UIValue; }
			set { this.radErgoCfgKMTrunkingKMButtonFeature_A19746.UIValue = value; }
		}
		
		public AcpBusinessLayer.AcpListField RadErgoCfgKMTrunkingKMButtonFeature_A19746
		{
			get { return this.radErgoCfgKMTrunkingKMButtonFeature_A19746; }
		}
		
		public bool RadErgoCfgKMTrunkingKMButtonFeature_A19746_Applicable
		{
			get { return this.radErgoCfgKMTrunkingKMButtonFeature_A19746.Applicable; }
			set { this.radErgoCfgKMTrunkingKMButtonFeature_A19746.Applicable = value; }
		}
		
		public bool RadErgoCfgKMTrunkingKMButtonFeature_A19746_Valid
		{
			get { return this.radErgoCfgKMTrunkingKMButtonFeature_A19746.Valid; }
			set { this.radErgoCfgKMTrunkingKMButtonFeature_A19746.Valid = value; }
		}
		
		public bool RadErgoCfgKMTrunkingKMButtonFeature_A19746_Visible
		{
			get { return this.radErgoCfgKMTrunkingKMButtonFeature_A19746.Visible; }
			set { this.radErgoCfgKMTrunkingKMButtonFeature_A19746.Visible = value; }
		}
		
		public bool RadErgoCfgKMTrunkingKMButtonFeature_A19746_Editable
		{
			get { return this.radErgoCfgKMTrunkingKMButtonFeature_A19746.Editable; }
			set { this.radErgoCfgKMTrunkingKMButtonFeature_A19746.Editable = value; }
		}
		
		internal string RadErgoCfgKMTrunkingKMButtonFeature_A19746_UILabel
		{
			get { return this.radErgoCfgKMTrunkingKMButtonFeature_A19746.UIName; }
		}
		
		internal bool RadErgoCfgKMTrunkingKMButtonFeature_A19746_HiddenStatic
		{
			get { return this.radErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic; }
			set { this.radErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenStatic = value; }
		}
		
		internal bool RadErgoCfgKMTrunkingKMButtonFeature_A19746_HiddenDynamic
		{
			get { return this.radErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenDynamic; }
			set { this.radErgoCfgKMTrunkingKMButtonFeature_A19746.HiddenDynamic = value; }
		}
		
		public bool RadErgoCfgKMTrunkingKMButtonFeature_A19746_HasDiffs
		{
			get { return this.radErgoCfgKMTrunkingKMButtonFeature_A19746._HasDiffs; }
		}
		
		/// <summary>
		/// The key is a string. The setter trims only to test for blank input: an empty or
		/// whitespace-only value is dropped and the field keeps its previous key, while any other
		/// value is stored untrimmed. For example, " K1 " is stored as " K1 ", and "   " leaves the
		/// key unchanged.
		/// </summary>
		public String RadErgoCfgKMButtonKey_A22560Value
		{
			get { return this.radErgoCfgKMButtonKey_A22560.Value; }
			set
			{
                if (!String.IsNullOrEmpty(value.Trim()))
                {
                    this.radErgoCfgKMButtonKey_A22560.Value = value;
                }
            }
		}

        /// <summary>
        /// Key UIValue reads and writes the field's Value rather than a separate display string.
        /// Unlike the Value setter, it makes no blank check and passes every string to the field.
        /// </summary>
        public String RadErgoCfgKMButtonKey_A22560_UIValue
		{
			get { return this.radErgoCfgKMButtonKey_A22560.Value; }
			set { this.radErgoCfgKMButtonKey_A22560.Value = value; }
		}
		
		public AcpBusinessLayer.AcpKeyField RadErgoCfgKMButtonKey_A22560
		{
			get { return this.radErgoCfgKMButtonKey_A22560; }
		}
		
		public bool RadErgoCfgKMButtonKey_A22560_Applicable
		{
			get { return this.radErgoCfgKMButtonKey_A22560.Applicable; }
			set { this.radErgoCfgKMButtonKey_A22560.Applicable = value; }
		}
		
		public bool RadErgoCfgKMButtonKey_A22560_Valid
		{
			get { return this.radErgoCfgKMButtonKey_A22560.Valid; }
			set { this.radErgoCfgKMButtonKey_A22560.Valid = value; }
		}
		
		public bool RadErgoCfgKMButtonKey_A22560_Visible
		{
			get { return this.radErgoCfgKMButtonKey_A22560.Visible; }
			set { this.radErgoCfgKMButtonKey_A22560.Visible = value; }
		}
		
		public bool RadErgoCfgKMButtonKey_A22560_Editable
		{
			get { return this.radErgoCfgKMButtonKey_A22560.Editable; }
			set { this.radErgoCfgKMButtonKey_A22560.Editable = value; }
		}
		
		internal string RadErgoCfgKMButtonKey_A22560_UILabel
		{
			get { return this.radErgoCfgKMButtonKey_A22560.UIName; }
		}
		
		internal bool RadErgoCfgKMButtonKey_A22560_HiddenStatic
		{
			get { return this.radErgoCfgKMButtonKey_A22560.HiddenStatic; }
			set { this.radErgoCfgKMButtonKey_A22560.HiddenStatic = value; }
		}
		
		internal bool RadErgoCfgKMButtonKey_A22560_HiddenDynamic
		{
			get { return this.radErgoCfgKMButtonKey_A22560.HiddenDynamic; }
			set { this.radErgoCfgKMButtonKey_A22560.HiddenDynamic = value; }
		}
		
		public bool RadErgoCfgKMButtonKey_A22560_HasDiffs
		{
			get { return this.radErgoCfgKMButtonKey_A22560._HasDiffs; }
		}
		
		/// <summary>
		/// Name block. Its Value and UIValue both map to the field's Value, so the two properties
		/// are interchangeable. These setters assign the name even though SetConstraints makes the
		/// field non-editable.
		/// </summary>
		public String RadErgoCfgKMButtonName_A22561Value
		{
			get { return this.radErgoCfgKMButtonName_A22561.Value; }
			set { this.radErgoCfgKMButtonName_A22561.Value = value; }
		}
		
		public AcpBusinessLayer.AcpField<String> RadErgoCfgKMButtonName_A22561
		{
			get { return this.radErgoCfgKMButtonName_A22561; }
		}
		
		public string RadErgoCfgKMButtonName_A22561_UIValue
		{
			get {return this.radErgoCfgKMButtonName_A22561.Value;}
			set {this.radErgoCfgKMButtonName_A22561.Value = value;}
		}

		public bool RadErgoCfgKMButtonName_A22561_Applicable
		{
			get { return this.radErgoCfgKMButtonName_A22561.Applicable; }
			set { this.radErgoCfgKMButtonName_A22561.Applicable = value; }
		}
		
		public bool RadErgoCfgKMButtonName_A22561_Valid
		{
			get { return this.radErgoCfgKMButtonName_A22561.Valid; }
			set { this.radErgoCfgKMButtonName_A22561.Valid = value; }
		}
		
		public bool RadErgoCfgKMButtonName_A22561_Visible
		{
			get { return this.radErgoCfgKMButtonName_A22561.Visible; }
			set { this.radErgoCfgKMButtonName_A22561.Visible = value; }
		}
		
		public bool RadErgoCfgKMButtonName_A22561_Editable
		{
			get { return this.radErgoCfgKMButtonName_A22561.Editable; }
			set { this.radErgoCfgKMButtonName_A22561.Editable = value; }
		}
		
		internal string RadErgoCfgKMButtonName_A22561_UILabel
		{
			get { return this.radErgoCfgKMButtonName_A22561.UIName; }
		}
		
		internal bool RadErgoCfgKMButtonName_A22561_HiddenStatic
		{
			get { return this.radErgoCfgKMButtonName_A22561.HiddenStatic; }
			set { this.radErgoCfgKMButtonName_A22561.HiddenStatic = value; }
		}
		
		internal bool RadErgoCfgKMButtonName_A22561_HiddenDynamic
		{
			get { return this.radErgoCfgKMButtonName_A22561.HiddenDynamic; }
			set { this.radErgoCfgKMButtonName_A22561.HiddenDynamic = value; }
		}
		
		public bool RadErgoCfgKMButtonName_A22561_HasDiffs
		{
			get { return this.radErgoCfgKMButtonName_A22561._HasDiffs; }
		}
		
		/// <summary>
		/// Short press block. It adds internal Min, Max and Step wrappers that change the field's
		/// range at run time. Init(List&lt;string&gt;) rebuilds from the original constructor
		/// arguments, so range changes made through these setters do not survive a rebuild of this
		/// field.
		/// </summary>
		public int RadErgoCfgKMButtonShortPressTimeValue
		{
			get { return this.radErgoCfgKMButtonShortPressTime.Value; }
			set { this.radErgoCfgKMButtonShortPressTime.Value = value; }
		}
		
		public String RadErgoCfgKMButtonShortPressTime_UIValue
		{
			get { return this.radErgoCfgKMButtonShortPressTime.UIValue; }
			set { this.radErgoCfgKMButtonShortPressTime.UIValue = value; }
		}
		
		public AcpBusinessLayer.AcpSimpleRangeField RadErgoCfgKMButtonShortPressTime
		{
			get { return this.radErgoCfgKMButtonShortPressTime; }
		}
		
		/// <summary>
		/// Min, Max and Step map to the field's Min, Max and StepSize members and forward without
		/// checking that Min stays below Max.
		/// </summary>
		internal int RadErgoCfgKMButtonShortPressTimeMin
		{
			get { return this.radErgoCfgKMButtonShortPressTime.Min; }
			set { this.radErgoCfgKMButtonShortPressTime.Min = value; }
		}
		
		internal int RadErgoCfgKMButtonShortPressTimeMax
		{
			get { return this.radErgoCfgKMButtonShortPressTime.Max; }
			set { this.radErgoCfgKMButtonShortPressTime.Max = value; }
		}
		
		internal int RadErgoCfgKMButtonShortPressTimeStep
		{
			get { return this.radErgoCfgKMButtonShortPressTime.StepSize; }
			set { this.radErgoCfgKMButtonShortPressTime.StepSize = value; }
		}
		
		public bool RadErgoCfgKMButtonShortPressTime_Applicable
		{
			get { return this.radErgoCfgKMButtonShortPressTime.Applicable; }
			set { this.radErgoCfgKMButtonShortPressTime.Applicable = value; }
		}
		
		public bool RadErgoCfgKMButtonShortPressTime_Valid
		{
			get { return this.radErgoCfgKMButtonShortPressTime.Valid; }
			set { this.radErgoCfgKMButtonShortPressTime.Valid = value; }
		}
		
		public bool RadErgoCfgKMButtonShortPressTime_Visible
		{
			get { return this.radErgoCfgKMButtonShortPressTime.Visible; }
			set { this.radErgoCfgKMButtonShortPressTime.Visible = value; }
		}
		
		public bool RadErgoCfgKMButtonShortPressTime_Editable
		{
			get { return this.radErgoCfgKMButtonShortPressTime.Editable; }
			set { this.radErgoCfgKMButtonShortPressTime.Editable = value; }
		}
		
		internal string RadErgoCfgKMButtonShortPressTime_UILabel
		{
			get { return this.radErgoCfgKMButtonShortPressTime.UIName; }
		}
		
		internal bool RadErgoCfgKMButtonShortPressTime_HiddenStatic
		{
			get { return this.radErgoCfgKMButtonShortPressTime.HiddenStatic; }
			set { this.radErgoCfgKMButtonShortPressTime.HiddenStatic = value; }
		}
		
		internal bool RadErgoCfgKMButtonShortPressTime_HiddenDynamic
		{
			get { return this.radErgoCfgKMButtonShortPressTime.HiddenDynamic; }
			set { this.radErgoCfgKMButtonShortPressTime.HiddenDynamic = value; }
		}
		
		public bool RadErgoCfgKMButtonShortPressTime_HasDiffs
		{
			get { return this.radErgoCfgKMButtonShortPressTime._HasDiffs; }
		}
		
		/// <summary>
		/// Long press block. It mirrors the short press block, including the internal range
		/// wrappers.
		/// </summary>
		public int RadErgoCfgKMButtonLongPressTimeValue
		{
			get { return this.radErgoCfgKMButtonLongPressTime.Value; }
			set { this.radErgoCfgKMButtonLongPressTime.Value = value; }
		}
		
		public String RadErgoCfgKMButtonLongPressTime_UIValue
		{
			get { return this.radErgoCfgKMButtonLongPressTime.UIValue; }
			set { this.radErgoCfgKMButtonLongPressTime.UIValue = value; }
		}
		
		public AcpBusinessLayer.AcpSimpleRangeField RadErgoCfgKMButtonLongPressTime
		{
			get { return this.radErgoCfgKMButtonLongPressTime; }
		}
		
		internal int RadErgoCfgKMButtonLongPressTimeMin
		{
			get { return this.radErgoCfgKMButtonLongPressTime.Min; }
			set { this.radErgoCfgKMButtonLongPressTime.Min = value; }
		}
		
		internal int RadErgoCfgKMButtonLongPressTimeMax
		{
			get { return this.radErgoCfgKMButtonLongPressTime.Max; }
			set { this.radErgoCfgKMButtonLongPressTime.Max = value; }
		}
		
		internal int RadErgoCfgKMButtonLongPressTimeStep
		{
			get { return this.radErgoCfgKMButtonLongPressTime.StepSize; }
			set { this.radErgoCfgKMButtonLongPressTime.StepSize = value; }
		}
		
		public bool RadErgoCfgKMButtonLongPressTime_Applicable
		{
			get { return this.radErgoCfgKMButtonLongPressTime.Applicable; }
			set { this.radErgoCfgKMButtonLongPressTime.Applicable = value; }
		}
		
		public bool RadErgoCfgKMButtonLongPressTime_Valid
		{
			get { return this.radErgoCfgKMButtonLongPressTime.Valid; }
			set { this.radErgoCfgKMButtonLongPressTime.Valid = value; }
		}
		
		public bool RadErgoCfgKMButtonLongPressTime_Visible
		{
			get { return this.radErgoCfgKMButtonLongPressTime.Visible; }
			set { this.radErgoCfgKMButtonLongPressTime.Visible = value; }
		}
		
		public bool RadErgoCfgKMButtonLongPressTime_Editable
		{
			get { return this.radErgoCfgKMButtonLongPressTime.Editable; }
			set { this.radErgoCfgKMButtonLongPressTime.Editable = value; }
		}
		
		internal string RadErgoCfgKMButtonLongPressTime_UILabel
		{
			get { return this.radErgoCfgKMButtonLongPressTime.UIName; }
		}
		
		internal bool RadErgoCfgKMButtonLongPressTime_HiddenStatic
		{
			get { return this.radErgoCfgKMButtonLongPressTime.HiddenStatic; }
			set { this.radErgoCfgKMButtonLongPressTime.HiddenStatic = value; }
		}
		
		internal bool RadErgoCfgKMButtonLongPressTime_HiddenDynamic
		{
			get { return this.radErgoCfgKMButtonLongPressTime.HiddenDynamic; }
			set { this.radErgoCfgKMButtonLongPressTime.HiddenDynamic = value; }
		}
		
		public bool RadErgoCfgKMButtonLongPressTime_HasDiffs
		{
			get { return this.radErgoCfgKMButtonLongPressTime._HasDiffs; }
		}
		
		/// <summary>
		/// Looked up on every access. FeatureManager.GetFeature(2045) must return at least one
		/// entry, and the first must be a RadioWide. The code takes index 0 without checking the
		/// count, and the as cast yields null for any other type, which SetupDependencies would
		/// then dereference.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide RefRadioWide
		{
			get { return FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide; }
		}
		
		/// <summary>
		/// Same lookup pattern with id 2033 for RadioErgonomicsWide; only the first result is used,
		/// even if more are returned.
		/// </summary>
		public Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
		{
			get { return FeatureManager.GetFeature(2033)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide; }
		}
		
		/// <summary>
		/// Asks the parent recordset's container document for a feature by id. It returns null
		/// instead of calling through when the parent recordset or its container document is
		/// missing, so callers must check the result. The Ref properties above go through
		/// FeatureManager instead of this helper.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset acpRec = null;
			// Both links are checked in order, so ContainerDoc is read only after ParentRecset is
			// known to be non-null.
			if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
			{
				acpRec = this.ParentRecset.ContainerDoc.GetFeature(id);
			}
			return acpRec;
		}
	}
}
