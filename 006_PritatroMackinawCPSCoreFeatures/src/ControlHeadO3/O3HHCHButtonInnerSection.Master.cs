/*
 * Holds the settings of one "O3 HHCH Button" record as a group of business-layer fields and wraps
 * each one in flat properties. Init builds eight fields: four sparse list-of-values fields in
 * conventional and trunking pairs, a key field, a name string field, and short and long key-press
 * time range fields. It then gives the section its name, Id, UI name and transfer order.
 * Init(List<string>) rebuilds only the fields a drop operation names. SetConstraints and
 * SetupDependencies attach rules and links to fields held by two other features, so both need Init
 * to have run first. The remaining members pass reads and writes straight through to the field
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
using System.Windows;
using System.Windows.Controls.Ribbon;
using System.Xml.Serialization;
using SeldeTro;
using Infragistics.Windows.DataPresenter;
using BusinessLayer = AcpBusinessLayer;
using FeatureName = Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3.ControlHeadO3;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO3
{
    /// <summary>
    /// The Serializable attribute works with the protected serialization constructor below, so
    /// instances can be written and restored through SerializationInfo.
    /// </summary>
    [Serializable]
    public class O3HHCHButtonInnerSection : AcpBusinessLayer.FeatureSection
    {
        #region Field Declarations
        /// <summary>
        /// The four list fields are declared as AcpListField, but Init stores AcpSparseLOVField
        /// instances in them. The Conventional and Trunking pairs are built the same way and differ
        /// only in their names, labels and LOV tables.
        /// </summary>
        private AcpBusinessLayer.AcpListField cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649;
        private AcpBusinessLayer.AcpListField cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650;
        private AcpBusinessLayer.AcpListField cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749;
        private AcpBusinessLayer.AcpListField cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750;
        /// <summary>
        /// The key field is built in Init with a size argument of 20. Its Value property below
        /// ignores blank input.
        /// </summary>
        private AcpBusinessLayer.AcpKeyField cntrlHeadO3HHCHButtonKey_A22522;
        /// <summary>
        /// Declared as AcpField&lt;string&gt; but holds an AcpStringField. SetConstraints makes it
        /// non-editable, so it can only change through code.
        /// </summary>
        private AcpBusinessLayer.AcpField<string> cntrlHeadO3HHCHButtonName_A22523;
        /// <summary>
        /// Declared as AcpCustomRangeField but holds an AcpSimpleRangeField. The extra value 255 is
        /// added through AddCustomValue.
        /// </summary>
        private AcpBusinessLayer.AcpCustomRangeField radErgCtrlHeadO3GeneralShortKeyPressTime;
        private AcpBusinessLayer.AcpCustomRangeField radErgCtrlHeadO3GeneralLongKeyPressTime;
        #endregion


        /// <summary>
        /// Calls Init at once, so every field object exists and is labelled as soon as the section
        /// is built. SetConstraints and SetupDependencies can then be called on the new instance.
        /// </summary>
        public O3HHCHButtonInnerSection(AcpBusinessLayer.FeatureNode parent)
            : base(parent)
        {
            // Must come after base(parent) has run, because each field constructor in Init
            // receives this section as its owner.
            Init();
        }



        /// <summary>
        /// serialization constructor
        /// </summary>
        protected O3HHCHButtonInnerSection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Creates all eight fields and then sets the section's name, Id, UI label and transfer
        /// order. Calling it again swaps in new field objects, so any references taken earlier
        /// through the field accessor properties still point to the old objects.
        /// </summary>
        public override void Init()
        {
            //----------------------------------------INIT FIELD BEGIN--------------------------------------------

            cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649 = new AcpBusinessLayer.AcpSparseLOVField(153, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3ConventionalO3HHCHButtonBCO_A19649LovStrs, LOVs.idCntrlHeadO3ConventionalO3HHCHButtonBCO_A19649LovStrs),
                this, "CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649", CommonResources.AcgResources.ID_CONVENTIONALBCO, LOVs.CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649LovStrs);
            // The BCO field just built takes 153 as its first argument, a SparseConverter made
            // from the matching index and id tables, and the LOV string table. Auto is its
            // differentiated view; the feature fields use Default.
            cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.DifferentiatedUserView = DifferentiatedUserViewType.Auto;
            // Every field except the two feature fields gets -1 here. Only the feature fields
            // carry a positive transfer order.
            cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.DataTransferOrder = -1;
            // The feature fields differ from the BCO fields in two ways: they take 38 instead of
            // 153 as the first argument, and they pass an extra true before the LOV table.
            cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650 = new AcpBusinessLayer.AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3ConventionalO3HHCHButtonFeature_A19650LovStrs, LOVs.idCntrlHeadO3ConventionalO3HHCHButtonFeature_A19650LovStrs),
                this, "CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650", CommonResources.AcgResources.ID_CONVENTIONALFEATURE, true, LOVs.CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650LovStrs);
            cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.DifferentiatedUserView = DifferentiatedUserViewType.Default;
            // The conventional feature field is set to 3 and the trunking one to 5 below, which
            // gives the two a fixed relative order.
            cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.DataTransferOrder = 3;
            // Built like the conventional BCO field, but with trunking LOV tables and the
            // ID_TRUNKINGBCO label.
            cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749 = new AcpBusinessLayer.AcpSparseLOVField(153, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3TrunkingO3HHCHButtonBCO_A19749LovStrs, LOVs.idCntrlHeadO3TrunkingO3HHCHButtonBCO_A19749LovStrs),
                this, "CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749", CommonResources.AcgResources.ID_TRUNKINGBCO, LOVs.CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749LovStrs);
            cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.DifferentiatedUserView = DifferentiatedUserViewType.Auto;
            cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.DataTransferOrder = -1;
            // Mirrors the conventional feature field, using trunking tables and the
            // ID_TRUNKINGFEATURE label.
            cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750 = new AcpBusinessLayer.AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3TrunkingO3HHCHButtonFeature_A19750LovStrs, LOVs.idCntrlHeadO3TrunkingO3HHCHButtonFeature_A19750LovStrs),
                this, "CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750", CommonResources.AcgResources.ID_TRUNKINGFEATURE, true, LOVs.CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750LovStrs);
            cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.DifferentiatedUserView = DifferentiatedUserViewType.Default;
            // Set to 5, after the conventional feature field's 3.
            cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.DataTransferOrder = 5;
            // The key field gets the ID_KEY label and a size argument of 20.
            cntrlHeadO3HHCHButtonKey_A22522 = new AcpBusinessLayer.AcpKeyField(this, "CntrlHeadO3HHCHButtonKey_A22522", CommonResources.AcgResources.ID_KEY, 20);
            cntrlHeadO3HHCHButtonKey_A22522.DifferentiatedUserView = DifferentiatedUserViewType.Auto;
            cntrlHeadO3HHCHButtonKey_A22522.DataTransferOrder = -1;
            // The string field takes ID_TOPRIGHTBUTTON as its first argument, ahead of the owner,
            // name and ID_NAME label, and 100 as its last.
            cntrlHeadO3HHCHButtonName_A22523 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_TOPRIGHTBUTTON,
                this, "CntrlHeadO3HHCHButtonName_A22523", CommonResources.AcgResources.ID_NAME, 100);
            cntrlHeadO3HHCHButtonName_A22523.DifferentiatedUserView = DifferentiatedUserViewType.Default;
            cntrlHeadO3HHCHButtonName_A22523.DataTransferOrder = -1;
            // Short press time is built with 255 first, then 0, 124, two nulls, 0 and 50. The long
            // press field uses 0, 25 and 0, 250 in the same places, so the two are not configured
            // alike.
            radErgCtrlHeadO3GeneralShortKeyPressTime = new AcpBusinessLayer.AcpSimpleRangeField(255,
                this, "RadErgCtrlHeadO3GeneralShortKeyPressTime", CommonResources.AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
            radErgCtrlHeadO3GeneralShortKeyPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Auto;
            radErgCtrlHeadO3GeneralShortKeyPressTime.DataTransferOrder = -1;
            // Registers 255 with the ID_RADIOWIDE label. This is the same number passed as the
            // constructor's first argument.
            radErgCtrlHeadO3GeneralShortKeyPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
            // Turns off hex display, so the value is shown only in the form the field normally
            // uses.
            radErgCtrlHeadO3GeneralShortKeyPressTime.ShowHexValue = false;
            // Turns on validation across the recordset for this field. The long press field below
            // sets the same flag.
            radErgCtrlHeadO3GeneralShortKeyPressTime.ValidateAcrossRecset = true;
            // Same setup as short press time, including the custom value 255 with the ID_RADIOWIDE
            // label, but with the 0, 25 and 0, 250 arguments.
            radErgCtrlHeadO3GeneralLongKeyPressTime = new AcpBusinessLayer.AcpSimpleRangeField(255,
                this, "RadErgCtrlHeadO3GeneralLongKeyPressTime", CommonResources.AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
            radErgCtrlHeadO3GeneralLongKeyPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Auto;
            radErgCtrlHeadO3GeneralLongKeyPressTime.DataTransferOrder = -1;
            radErgCtrlHeadO3GeneralLongKeyPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
            radErgCtrlHeadO3GeneralLongKeyPressTime.ShowHexValue = false;
            radErgCtrlHeadO3GeneralLongKeyPressTime.ValidateAcrossRecset = true;

            //----------------------------------------INIT FIELD END--------------------------------------------
            FeatureSectionName = @"O3 HHCH Button";
            // A fixed numeric id for this section type.
            Id = 10210;
            UIName = CommonResources.AcgResources.ID_O3HHCHBUTTON;
            // The section itself gets order 1, apart from the orders given to its fields.
            DataTransferOrder = 1;
        }

		/// <summary>
		/// Used during a drop. Each field is rebuilt exactly as in Init, but only when its name
		/// appears in producerFields. Fields that are not named keep their current objects and
		/// values, and the section's name, Id and order are not touched here.
		/// </summary>
		public override void Init(List<string> producerFields)
		{
			// Nothing happens unless AppInfoManager.DropOperation is true and a list is supplied.
			// With an empty list every test below fails, so no field changes; a name listed twice
			// has no more effect than once.
			if( AppInfoManager.DropOperation && null != producerFields )
			{
				// List.Contains does a case-sensitive ordinal match, so each string here must
				// equal the name given to the field's constructor exactly. Renaming a field in one
				// place but not the other means a drop silently skips it.
				if (producerFields.Contains("CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649"))
				{
					cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649 = new AcpBusinessLayer.AcpSparseLOVField(153, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3ConventionalO3HHCHButtonBCO_A19649LovStrs, LOVs.idCntrlHeadO3ConventionalO3HHCHButtonBCO_A19649LovStrs),
					this, "CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649", CommonResources.AcgResources.ID_CONVENTIONALBCO, LOVs.CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649LovStrs);
            cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.DifferentiatedUserView = DifferentiatedUserViewType.Auto;
            cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.DataTransferOrder = -1;
				}
				// Rebuilds the conventional feature field with order 3, as in Init.
				if (producerFields.Contains("CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650"))
				{
					cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650 = new AcpBusinessLayer.AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3ConventionalO3HHCHButtonFeature_A19650LovStrs, LOVs.idCntrlHeadO3ConventionalO3HHCHButtonFeature_A19650LovStrs),
					this, "CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650", CommonResources.AcgResources.ID_CONVENTIONALFEATURE, true, LOVs.CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650LovStrs);
            cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.DifferentiatedUserView = DifferentiatedUserViewType.Default;
            cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.DataTransferOrder = 3;
				}
				// Rebuilds the trunking BCO field with the same arguments Init uses.
				if (producerFields.Contains("CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749"))
				{
					cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749 = new AcpBusinessLayer.AcpSparseLOVField(153, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3TrunkingO3HHCHButtonBCO_A19749LovStrs, LOVs.idCntrlHeadO3TrunkingO3HHCHButtonBCO_A19749LovStrs),
					this, "CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749", CommonResources.AcgResources.ID_TRUNKINGBCO, LOVs.CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749LovStrs);
            cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.DifferentiatedUserView = DifferentiatedUserViewType.Auto;
            cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.DataTransferOrder = -1;
				}
				// Rebuilds the trunking feature field with order 5, as in Init.
				if (producerFields.Contains("CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750"))
				{
					cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750 = new AcpBusinessLayer.AcpSparseLOVField(38, new ConstraintHelper.SparseConverter(LOVs.indexCntrlHeadO3TrunkingO3HHCHButtonFeature_A19750LovStrs, LOVs.idCntrlHeadO3TrunkingO3HHCHButtonFeature_A19750LovStrs),
					this, "CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750", CommonResources.AcgResources.ID_TRUNKINGFEATURE, true, LOVs.CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750LovStrs);
            cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.DifferentiatedUserView = DifferentiatedUserViewType.Default;
            cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.DataTransferOrder = 5;
				}
				// Replaces the key field with a new AcpKeyField, so any value the old object held
				// is lost.
				if (producerFields.Contains("CntrlHeadO3HHCHButtonKey_A22522"))
				{
					cntrlHeadO3HHCHButtonKey_A22522 = new AcpBusinessLayer.AcpKeyField(this, "CntrlHeadO3HHCHButtonKey_A22522", CommonResources.AcgResources.ID_KEY, 20);
            cntrlHeadO3HHCHButtonKey_A22522.DifferentiatedUserView = DifferentiatedUserViewType.Auto;
            cntrlHeadO3HHCHButtonKey_A22522.DataTransferOrder = -1;
				}
				// Rebuilds the name field on one line, with the same arguments Init passes across
				// two.
				if (producerFields.Contains("CntrlHeadO3HHCHButtonName_A22523"))
				{
					cntrlHeadO3HHCHButtonName_A22523 = new AcpBusinessLayer.AcpStringField(CommonResources.AcgResources.ID_TOPRIGHTBUTTON, this, "CntrlHeadO3HHCHButtonName_A22523", CommonResources.AcgResources.ID_NAME, 100);
            cntrlHeadO3HHCHButtonName_A22523.DifferentiatedUserView = DifferentiatedUserViewType.Default;
            cntrlHeadO3HHCHButtonName_A22523.DataTransferOrder = -1;
				}
				// Also re-adds the custom value 255 and the display and validation flags, because
				// a new field object starts without them.
				if (producerFields.Contains("RadErgCtrlHeadO3GeneralShortKeyPressTime"))
				{
					radErgCtrlHeadO3GeneralShortKeyPressTime = new AcpBusinessLayer.AcpSimpleRangeField(255,
					this, "RadErgCtrlHeadO3GeneralShortKeyPressTime", CommonResources.AcgResources.ID_SHORTPRESSTIME, 0, 124, null, null, 0, 50);
            radErgCtrlHeadO3GeneralShortKeyPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Auto;
            radErgCtrlHeadO3GeneralShortKeyPressTime.DataTransferOrder = -1;
            radErgCtrlHeadO3GeneralShortKeyPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
            radErgCtrlHeadO3GeneralShortKeyPressTime.ShowHexValue = false;
            radErgCtrlHeadO3GeneralShortKeyPressTime.ValidateAcrossRecset = true;
				}
				// Rebuilds the long press field with its 0, 25 and 0, 250 arguments and re-adds
				// the custom value and flags.
				if (producerFields.Contains("RadErgCtrlHeadO3GeneralLongKeyPressTime"))
				{
					radErgCtrlHeadO3GeneralLongKeyPressTime = new AcpBusinessLayer.AcpSimpleRangeField(255,
					this, "RadErgCtrlHeadO3GeneralLongKeyPressTime", CommonResources.AcgResources.ID_LONGPRESSTIME, 0, 25, null, null, 0, 250);
            radErgCtrlHeadO3GeneralLongKeyPressTime.DifferentiatedUserView = DifferentiatedUserViewType.Auto;
            radErgCtrlHeadO3GeneralLongKeyPressTime.DataTransferOrder = -1;
            radErgCtrlHeadO3GeneralLongKeyPressTime.AddCustomValue(255, CommonResources.AcgResources.ID_RADIOWIDE);
            radErgCtrlHeadO3GeneralLongKeyPressTime.ShowHexValue = false;
            radErgCtrlHeadO3GeneralLongKeyPressTime.ValidateAcrossRecset = true;
				}
        }
        
                FeatureSectionName = @"O3 HHCH Button";
            Id = 10210;
            UIName = CommonResources.AcgResources.ID_O3HHCHBUTTON;
            DataTransferOrder = 1;
        }

        /// <summary>
        /// Adds nothing to do when references are populated; this section holds no links of its own
        /// to fill in.
        /// </summary>
        public override void PopulateReferences()
        {
       }

        /// <summary>
        /// Has no references of its own to drop, matching the empty PopulateReferences.
        /// </summary>
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Attaches constraint rules to three of the eight fields. It reads the fields set by Init,
        /// so calling it on a section whose fields are still null throws NullReferenceException.
        /// </summary>
        public override void SetConstraints()
        {
            ////// Set Constraints)
            cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.IsApplicable = ControlHeadO3Constraints.ConStandaloneRadioSystemEnableApp;
            // Both feature fields share the same applicability and index-validity rules. A change
            // to ControlHeadO3Constraints therefore affects conventional and trunking alike.
            cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.IsIndexValid = ControlHeadO3Constraints.ConControlHeadFeaturesSelect;
            cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.IsApplicable = ControlHeadO3Constraints.ConStandaloneRadioSystemEnableApp;
            cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.IsIndexValid = ControlHeadO3Constraints.ConControlHeadFeaturesSelect;
            // With AcpAlwaysNonEditable, the name field shows its value but cannot be edited by
            // the user. Code can still set it through the Value properties.
            cntrlHeadO3HHCHButtonName_A22523.IsEditable = AcpBusinessLayer.AcpConstraints.AcpAlwaysNonEditable;
        }

        /// <summary>
        /// Makes both feature fields dependents of the same four fields owned by other features,
        /// presumably so they are re-evaluated when those fields change. It reads RefRadioWide and
        /// RefRadioErgonomicsWide, so those features must already be loaded.
        /// </summary>
        public override void SetupDependencies()
        {
            ////// Setup Dependencies
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650);
            // Adds the multiple control head style field of RadioErgonomicsWide as a second
            // trigger for the conventional feature field.
            RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650);
            RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650);
            // The trunking feature field gets the same three triggers as the conventional one, in
            // the same order.
            RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.AddDependentObject(cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750);
            RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultipleControlHeadStyle_A8561.AddDependentObject(cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750);
            RefRadioErgonomicsWide.ControlHead.RadErgoWideControlHeadMultiControlHead_A8550.AddDependentObject(cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750);
            // The channel fallback enable field of RadioWide is the fourth trigger, added for both
            // feature fields. A field added here but not added to the constraints may trigger
            // checks that change nothing.
            RefRadioWide.Features.RadWideFeaturesChannelFallbackEnable.AddDependentObject(cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650);
            RefRadioWide.Features.RadWideFeaturesChannelFallbackEnable.AddDependentObject(cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750);
        }


        #region Helper Methods
        /// <summary>
        /// Returns the _HasDiffs state that the section inherits. The per-field *_HasDiffs
        /// properties below read each field's own flag instead.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }
        /// <summary>
        /// The properties from here to the end of the region follow one pattern per field: Value,
        /// UIValue, the field object, Applicable, Valid, Visible, Editable, UILabel, HiddenStatic,
        /// HiddenDynamic and HasDiffs. Each one passes straight through to the field with no
        /// checks, except the key's Value setter.
        /// </summary>
        public int CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649Value
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.Value;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.Value = value;
            }
        }
        /// <summary>
        /// UIValue is the field's display form, separate from the integer Value above. Setting it
        /// is left to the field object to translate.
        /// </summary>
        public string CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649_UIValue
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.UIValue;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.UIValue = value;
            }
        }
        /// <summary>
        /// Returns the field object itself, read-only. Callers can add dependents or constraints to
        /// it, but they cannot replace it.
        /// </summary>
        public AcpBusinessLayer.AcpListField CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649
        {
            get
            {
                return this.cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649;
            }
        }

        /// <summary>
        /// Applicable is read or written directly. SetConstraints also attaches an IsApplicable
        /// rule, but only to the two feature fields, not to this one.
        /// </summary>
        public bool CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649_Applicable
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.Applicable;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.Applicable = value;
            }
        }
        /// <summary>
        /// Valid passes straight through to the field's own state.
        /// </summary>
        public bool CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649_Valid
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.Valid;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.Valid = value;
            }
        }
        public bool CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649_Visible
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.Visible;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.Visible = value;
            }
        }
        public bool CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649_Editable
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.Editable;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.Editable = value;
            }
        }
        /// <summary>
        /// Read-only, and internal like the Hidden flags. It returns the field's UIName, which Init
        /// sets from the ID_CONVENTIONALBCO resource.
        /// </summary>
        internal string CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649_UILabel
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.UIName;
            }
        }
        /// <summary>
        /// HiddenStatic and HiddenDynamic are separate flags on the field. Both are internal, so
        /// only code in this assembly can change them.
        /// </summary>
        internal bool CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649_HiddenStatic
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.HiddenStatic;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.HiddenStatic = value;
            }
        }
        internal bool CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649_HiddenDynamic
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.HiddenDynamic;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649.HiddenDynamic = value;
            }
        }
        /// <summary>
        /// Reads the field's own _HasDiffs, which is a different flag from the section-level
        /// HasDiffs.
        /// </summary>
        public bool CntrlHeadO3ConventionalO3HHCHButtonBCO_A19649_HasDiffs
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonBCO_A19649._HasDiffs;
            }
        }
        /// <summary>
        /// The integer Value of the conventional feature field. It is the field that SetConstraints
        /// and SetupDependencies act on.
        /// </summary>
        public int CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650Value
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.Value;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.Value = value;
            }
        }
        public string CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_UIValue
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.UIValue;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.UIValue = value;
            }
        }
        /// <summary>
        /// Gives other code the field object that SetupDependencies registers as a dependent of
        /// four outside fields.
        /// </summary>
        public AcpBusinessLayer.AcpListField CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650
        {
            get
            {
                return this.cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650;
            }
        }

        public bool CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Applicable
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.Applicable;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.Applicable = value;
            }
        }
        public bool CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Valid
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.Valid;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.Valid = value;
            }
        }
        public bool CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Visible
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.Visible;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.Visible = value;
            }
        }
        public bool CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Editable
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.Editable;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.Editable = value;
            }
        }
        internal string CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_UILabel
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.UIName;
            }
        }
        internal bool CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_HiddenStatic
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.HiddenStatic;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.HiddenStatic = value;
            }
        }
        internal bool CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_HiddenDynamic
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.HiddenDynamic;
            }
            set
            {
                cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650.HiddenDynamic = value;
            }
        }
        public bool CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_HasDiffs
        {
            get
            {
                return cntrlHeadO3ConventionalO3HHCHButtonFeature_A19650._HasDiffs;
            }
        }
        /// <summary>
        /// Same pass-through set as for the conventional BCO field, aimed at the trunking BCO
        /// field.
        /// </summary>
        public int CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749Value
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.Value;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.Value = value;
            }
        }
        public string CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749_UIValue
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.UIValue;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.UIValue = value;
            }
        }
        public AcpBusinessLayer.AcpListField CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749
        {
            get
            {
                return this.cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749;
            }
        }

        public bool CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749_Applicable
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.Applicable;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.Applicable = value;
            }
        }
        public bool CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749_Valid
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.Valid;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.Valid = value;
            }
        }
        public bool CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749_Visible
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.Visible;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.Visible = value;
            }
        }
        public bool CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749_Editable
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.Editable;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.Editable = value;
            }
        }
        internal string CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749_UILabel
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.UIName;
            }
        }
        internal bool CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749_HiddenStatic
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.HiddenStatic;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.HiddenStatic = value;
            }
        }
        internal bool CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749_HiddenDynamic
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.HiddenDynamic;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749.HiddenDynamic = value;
            }
        }
        public bool CntrlHeadO3TrunkingO3HHCHButtonBCO_A19749_HasDiffs
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonBCO_A19749._HasDiffs;
            }
        }
        /// <summary>
        /// The trunking feature field, which shares constraints and dependency triggers with the
        /// conventional one.
        /// </summary>
        public int CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750Value
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.Value;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.Value = value;
            }
        }
        public string CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750_UIValue
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.UIValue;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.UIValue = value;
            }
        }
        public AcpBusinessLayer.AcpListField CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750
        {
            get
            {
                return this.cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750;
            }
        }

        public bool CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750_Applicable
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.Applicable;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.Applicable = value;
            }
        }
        public bool CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750_Valid
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.Valid;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.Valid = value;
            }
        }
        public bool CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750_Visible
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.Visible;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.Visible = value;
            }
        }
        public bool CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750_Editable
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.Editable;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.Editable = value;
            }
        }
        internal string CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750_UILabel
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.UIName;
            }
        }
        internal bool CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750_HiddenStatic
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.HiddenStatic;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.HiddenStatic = value;
            }
        }
        internal bool CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750_HiddenDynamic
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.HiddenDynamic;
            }
            set
            {
                cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750.HiddenDynamic = value;
            }
        }
        public bool CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750_HasDiffs
        {
            get
            {
                return cntrlHeadO3TrunkingO3HHCHButtonFeature_A19750._HasDiffs;
            }
        }
        /// <summary>
        /// Unlike the other fields, the key's value is a string, and its setter filters its input.
        /// </summary>
        public string CntrlHeadO3HHCHButtonKey_A22522Value
        {
            get
            {
                return cntrlHeadO3HHCHButtonKey_A22522.Value;
            }
            set
            {
                // The value is trimmed only for this check. An empty or whitespace-only value is
                // ignored and the old key stays; for example, "  " leaves it unchanged, while " A1
                // " is stored as " A1 " untrimmed.
                if (!String.IsNullOrEmpty(value.Trim()))
                {
                    cntrlHeadO3HHCHButtonKey_A22522.Value = value;
                }
            }
        }
        /// <summary>
        /// Reads and writes Value rather than a separate UIValue. Because it calls the field
        /// directly, it skips the blank check that CntrlHeadO3HHCHButtonKey_A22522Value makes.
        /// </summary>
        public string CntrlHeadO3HHCHButtonKey_A22522_UIValue
        {
            get
            {
                return cntrlHeadO3HHCHButtonKey_A22522.Value;
            }
            set
            {
                cntrlHeadO3HHCHButtonKey_A22522.Value = value;
            }
        }
        public AcpBusinessLayer.AcpKeyField CntrlHeadO3HHCHButtonKey_A22522
        {
            get
            {
                return this.cntrlHeadO3HHCHButtonKey_A22522;
            }
        }

        public bool CntrlHeadO3HHCHButtonKey_A22522_Applicable
        {
            get
            {
                return cntrlHeadO3HHCHButtonKey_A22522.Applicable;
            }
            set
            {
                cntrlHeadO3HHCHButtonKey_A22522.Applicable = value;
            }
        }
        public bool CntrlHeadO3HHCHButtonKey_A22522_Valid
        {
            get
            {
                return cntrlHeadO3HHCHButtonKey_A22522.Valid;
            }
            set
            {
                cntrlHeadO3HHCHButtonKey_A22522.Valid = value;
            }
        }
        public bool CntrlHeadO3HHCHButtonKey_A22522_Visible
        {
            get
            {
                return cntrlHeadO3HHCHButtonKey_A22522.Visible;
            }
            set
            {
                cntrlHeadO3HHCHButtonKey_A22522.Visible = value;
            }
        }
        public bool CntrlHeadO3HHCHButtonKey_A22522_Editable
        {
            get
            {
                return cntrlHeadO3HHCHButtonKey_A22522.Editable;
            }
            set
            {
                cntrlHeadO3HHCHButtonKey_A22522.Editable = value;
            }
        }
        internal string CntrlHeadO3HHCHButtonKey_A22522_UILabel
        {
            get
            {
                return cntrlHeadO3HHCHButtonKey_A22522.UIName;
            }
        }
        internal bool CntrlHeadO3HHCHButtonKey_A22522_HiddenStatic
        {
            get
            {
                return cntrlHeadO3HHCHButtonKey_A22522.HiddenStatic;
            }
            set
            {
                cntrlHeadO3HHCHButtonKey_A22522.HiddenStatic = value;
            }
        }
        internal bool CntrlHeadO3HHCHButtonKey_A22522_HiddenDynamic
        {
            get
            {
                return cntrlHeadO3HHCHButtonKey_A22522.HiddenDynamic;
            }
            set
            {
                cntrlHeadO3HHCHButtonKey_A22522.HiddenDynamic = value;
            }
        }
        public bool CntrlHeadO3HHCHButtonKey_A22522_HasDiffs
        {
            get
            {
                return cntrlHeadO3HHCHButtonKey_A22522._HasDiffs;
            }
        }
        /// <summary>
        /// Writes to the name field from code, which still works even though SetConstraints makes
        /// the field non-editable.
        /// </summary>
        public string CntrlHeadO3HHCHButtonName_A22523Value
        {
            get
            {
                return cntrlHeadO3HHCHButtonName_A22523.Value;
            }
            set
            {
                cntrlHeadO3HHCHButtonName_A22523.Value = value;
            }
        }
        /// <summary>
        /// Here the field accessor comes after the Value property, unlike the order used for the
        /// other fields. It returns the field as AcpField&lt;string&gt;.
        /// </summary>
        public AcpBusinessLayer.AcpField<string> CntrlHeadO3HHCHButtonName_A22523
        {
            get
            {
                return cntrlHeadO3HHCHButtonName_A22523;
            }

                 }
        /// <summary>
        /// Like the key field, the name's UI form is the raw string Value, so both properties get
        /// and set the same data.
        /// </summary>
        public string CntrlHeadO3HHCHButtonName_A22523_UIValue
        {
            get
            {
                return cntrlHeadO3HHCHButtonName_A22523.Value;
            }
            set
            {
                cntrlHeadO3HHCHButtonName_A22523.Value = value;
            }
        }

        public bool CntrlHeadO3HHCHButtonName_A22523_Applicable
        {
            get
            {
                return cntrlHeadO3HHCHButtonName_A22523.Applicable;
            }
            set
            {
                cntrlHeadO3HHCHButtonName_A22523.Applicable = value;
            }
        }
        public bool CntrlHeadO3HHCHButtonName_A22523_Valid
        {
            get
            {
                return cntrlHeadO3HHCHButtonName_A22523.Valid;
            }
            set
            {
                cntrlHeadO3HHCHButtonName_A22523.Valid = value;
            }
        }
        public bool CntrlHeadO3HHCHButtonName_A22523_Visible
        {
            get
            {
                return cntrlHeadO3HHCHButtonName_A22523.Visible;
            }
            set
            {
                cntrlHeadO3HHCHButtonName_A22523.Visible = value;
            }
        }
        public bool CntrlHeadO3HHCHButtonName_A22523_Editable
        {
            get
            {
                return cntrlHeadO3HHCHButtonName_A22523.Editable;
            }
            set
            {
                cntrlHeadO3HHCHButtonName_A22523.Editable = value;
            }
        }
        internal string CntrlHeadO3HHCHButtonName_A22523_UILabel
        {
            get
            {
                return cntrlHeadO3HHCHButtonName_A22523.UIName;
            }
        }
        internal bool CntrlHeadO3HHCHButtonName_A22523_HiddenStatic
        {
            get
            {
                return cntrlHeadO3HHCHButtonName_A22523.HiddenStatic;
            }
            set
            {
                cntrlHeadO3HHCHButtonName_A22523.HiddenStatic = value;
            }
        }
        internal bool CntrlHeadO3HHCHButtonName_A22523_HiddenDynamic
        {
            get
            {
                return cntrlHeadO3HHCHButtonName_A22523.HiddenDynamic;
            }
            set
            {
                cntrlHeadO3HHCHButtonName_A22523.HiddenDynamic = value;
            }
        }
        public bool CntrlHeadO3HHCHButtonName_A22523_HasDiffs
        {
            get
            {
                return cntrlHeadO3HHCHButtonName_A22523._HasDiffs;
            }
        }
        /// <summary>
        /// The public names here use "DataButton", while the field and its accessor use "General".
        /// Both names refer to the one short press field, so a search by either name finds only
        /// part of its uses.
        /// </summary>
        public int RadErgCtrlHeadO3DataButtonShortKeyPressTimeValue
        {
            get
            {
                return radErgCtrlHeadO3GeneralShortKeyPressTime.Value;
            }
            set
            {
                radErgCtrlHeadO3GeneralShortKeyPressTime.Value = value;
            }
        }
        public string RadErgCtrlHeadO3DataButtonShortKeyPressTime_UIValue
        {
            get
            {
                return radErgCtrlHeadO3GeneralShortKeyPressTime.UIValue;
            }
            set
            {
                radErgCtrlHeadO3GeneralShortKeyPressTime.UIValue = value;
            }
        }
        /// <summary>
        /// The accessor keeps the field's own "General" name, unlike the value and state properties
        /// around it.
        /// </summary>
        public AcpBusinessLayer.AcpCustomRangeField RadErgCtrlHeadO3GeneralShortKeyPressTime
        {
            get
            {
                return this.radErgCtrlHeadO3GeneralShortKeyPressTime;
            }
        }

        public bool RadErgCtrlHeadO3DataButtonShortKeyPressTime_Applicable
        {
            get
            {
                return radErgCtrlHeadO3GeneralShortKeyPressTime.Applicable;
            }
            set
            {
                radErgCtrlHeadO3GeneralShortKeyPressTime.Applicable = value;
            }
        }
        public bool RadErgCtrlHeadO3DataButtonShortKeyPressTime_Valid
        {
            get
            {
                return radErgCtrlHeadO3GeneralShortKeyPressTime.Valid;
            }
            set
            {
                radErgCtrlHeadO3GeneralShortKeyPressTime.Valid = value;
            }
        }
        public bool RadErgCtrlHeadO3DataButtonShortKeyPressTime_Visible
        {
            get
            {
                return radErgCtrlHeadO3GeneralShortKeyPressTime.Visible;
            }
            set
            {
                radErgCtrlHeadO3GeneralShortKeyPressTime.Visible = value;
            }
        }
        public bool RadErgCtrlHeadO3DataButtonShortKeyPressTime_Editable
        {
            get
            {
                return radErgCtrlHeadO3GeneralShortKeyPressTime.Editable;
            }
            set
            {
                radErgCtrlHeadO3GeneralShortKeyPressTime.Editable = value;
            }
        }
        internal string RadErgCtrlHeadO3DataButtonShortKeyPressTime_UILabel
        {
            get
            {
                return radErgCtrlHeadO3GeneralShortKeyPressTime.UIName;
            }
        }
        internal bool RadErgCtrlHeadO3DataButtonShortKeyPressTime_HiddenStatic
        {
            get
            {
                return radErgCtrlHeadO3GeneralShortKeyPressTime.HiddenStatic;
            }
            set
            {
                radErgCtrlHeadO3GeneralShortKeyPressTime.HiddenStatic = value;
            }
        }
        internal bool RadErgCtrlHeadO3DataButtonShortKeyPressTime_HiddenDynamic
        {
            get
            {
                return radErgCtrlHeadO3GeneralShortKeyPressTime.HiddenDynamic;
            }
            set
            {
                radErgCtrlHeadO3GeneralShortKeyPressTime.HiddenDynamic = value;
            }
        }
        public bool RadErgCtrlHeadO3DataButtonShortKeyPressTime_HasDiffs
        {
            get
            {
                return radErgCtrlHeadO3GeneralShortKeyPressTime._HasDiffs;
            }
        }
        /// <summary>
        /// Same pass-through set for the long press field, again exposed under "DataButton" names.
        /// </summary>
        public int RadErgCtrlHeadO3DataButtonLongKeyPressTimeValue
        {
            get
            {
                return radErgCtrlHeadO3GeneralLongKeyPressTime.Value;
            }
            set
            {
                radErgCtrlHeadO3GeneralLongKeyPressTime.Value = value;
            }
        }
        public string RadErgCtrlHeadO3DataButtonLongKeyPressTime_UIValue
        {
            get
            {
                return radErgCtrlHeadO3GeneralLongKeyPressTime.UIValue;
            }
            set
            {
                radErgCtrlHeadO3GeneralLongKeyPressTime.UIValue = value;
            }
        }
        /// <summary>
        /// Returns the long press range field object, which carries the custom value 255 and
        /// cross-recordset validation.
        /// </summary>
        public AcpBusinessLayer.AcpCustomRangeField RadErgCtrlHeadO3GeneralLongKeyPressTime
        {
            get
            {
                return this.radErgCtrlHeadO3GeneralLongKeyPressTime;
            }
        }

        public bool RadErgCtrlHeadO3DataButtonLongKeyPressTime_Applicable
        {
            get
            {
                return radErgCtrlHeadO3GeneralLongKeyPressTime.Applicable;
            }
            set
            {
                radErgCtrlHeadO3GeneralLongKeyPressTime.Applicable = value;
            }
        }
        public bool RadErgCtrlHeadO3DataButtonLongKeyPressTime_Valid
        {
            get
            {
                return radErgCtrlHeadO3GeneralLongKeyPressTime.Valid;
            }
            set
            {
                radErgCtrlHeadO3GeneralLongKeyPressTime.Valid = value;
            }
        }
        public bool RadErgCtrlHeadO3DataButtonLongKeyPressTime_Visible
        {
            get
            {
                return radErgCtrlHeadO3GeneralLongKeyPressTime.Visible;
            }
            set
            {
                radErgCtrlHeadO3GeneralLongKeyPressTime.Visible = value;
            }
        }
        public bool RadErgCtrlHeadO3DataButtonLongKeyPressTime_Editable
        {
            get
            {
                return radErgCtrlHeadO3GeneralLongKeyPressTime.Editable;
            }
            set
            {
                radErgCtrlHeadO3GeneralLongKeyPressTime.Editable = value;
            }
        }
        internal string RadErgCtrlHeadO3DataButtonLongKeyPressTime_UILabel
        {
            get
            {
                return radErgCtrlHeadO3GeneralLongKeyPressTime.UIName;
            }
        }
        internal bool RadErgCtrlHeadO3DataButtonLongKeyPressTime_HiddenStatic
        {
            get
            {
                return radErgCtrlHeadO3GeneralLongKeyPressTime.HiddenStatic;
            }
            set
            {
                radErgCtrlHeadO3GeneralLongKeyPressTime.HiddenStatic = value;
            }
        }
        internal bool RadErgCtrlHeadO3DataButtonLongKeyPressTime_HiddenDynamic
        {
            get
            {
                return radErgCtrlHeadO3GeneralLongKeyPressTime.HiddenDynamic;
            }
            set
            {
                radErgCtrlHeadO3GeneralLongKeyPressTime.HiddenDynamic = value;
            }
        }
        public bool RadErgCtrlHeadO3DataButtonLongKeyPressTime_HasDiffs
        {
            get
            {
                return radErgCtrlHeadO3GeneralLongKeyPressTime._HasDiffs;
            }
        }
        #endregion

        #region Feature Interactions references
        /// <summary>
        /// Takes the first entry that FeatureManager.GetFeature returns for 2045 and casts it with
        /// as. An empty result throws when indexed, and an entry of another type yields null, so
        /// SetupDependencies then fails when it dereferences it.
        /// </summary>
        public RadioWide.RadioWide RefRadioWide
        {
            get
            {
                return FeatureManager.GetFeature(2045)[0] as RadioWide.RadioWide;
            }
        }
        /// <summary>
        /// Looks up 2033 the same way and casts the first entry to RadioErgonomicsWide. It is
        /// evaluated again on every read, so nothing is cached between calls.
        /// </summary>
        public RadioErgonomicsWide.RadioErgonomicsWide RefRadioErgonomicsWide
        {
            get
            {
                return FeatureManager.GetFeature(2033)[0] as RadioErgonomicsWide.RadioErgonomicsWide;
            }
        } 
        #endregion

        /// <summary>
        /// Asks the container document of the parent recordset for a feature by id. If either
        /// ParentRecset or its ContainerDoc is null, it returns null instead of throwing.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            // Both links are checked before GetFeature is called, so a section that is not yet
            // attached to a document gets null back.
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }
    }
}
